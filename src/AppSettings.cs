/*
 * Holds the program's settings as plain auto-properties and gives each one a default in the
 * parameterless constructor. Username and Password start as empty strings rather than null.
 * PhoneFormat, FilterPhoneInitial and FilterUrls get values returned by Module1.SECURITY0. The six
 * interval values form three Min/Max pairs, each starting at 2 and 5.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat
        {
            get;
            set;
        }

        public string FilterPhoneInitial
        {
            get;
            set;
        } 

        public string Username { get; set; }

        public string Password { get; set; }

        public bool IsSaveOnlyHasPhone
        {
            get;
            set;
        }

        public int IntervalListMin
        {
            get;
            set;
        }

        public int IntervalListMax
        {
            get;
            set;
        }

        public int IntervalNextPageMin
        {
            get;
            set;
        }

        public int IntervalNextPageMax
        {
            get;
            set;
        }

        public int IntervalDetailMin
        {
            get;
            set;
        }

        public int IntervalDetailMax
        {
            get;
            set;
        }

        public string FilterUrls
        {
            get;
            set;
        }

        public AppSettings()
        {
            Username = "";
            Password = "";

            PhoneFormat = Module1.SECURITY0(Module1.r2900e35816b6cf0b765016ca6e9f1113);
            FilterPhoneInitial = Module1.SECURITY0(Module1.r4b498726e78a079dbaf7d623096edcega);

            IsSaveOnlyHasPhone = false;
            // The setters accept any int, so Min staying at or below Max is true only for these
            // defaults and not for later assignments.
            IntervalListMin = 2;
            IntervalListMax = 5;

            IntervalNextPageMin = 2;
            IntervalNextPageMax = 5;

            IntervalDetailMin = 2;
            IntervalDetailMax = 5;

            FilterUrls = Module1.SECURITY0(Module1.rc51bb4c2d58a2f4ebb894e66f165ab46);
        }
    }
}
