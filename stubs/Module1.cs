/*
 * Stand-in for the program's hidden-string module. It holds and decodes none of the program's
 * strings: each field is empty and SECURITY0 hands its argument back unchanged.
 */
namespace Obsalin
{
    public static class Module1
    {
        public static string r2900e35816b6cf0b765016ca6e9f1113 = "";
        public static string r4b498726e78a079dbaf7d623096edcega = "";
        public static string rc51bb4c2d58a2f4ebb894e66f165ab46 = "";

        public static string SECURITY0(string value)
        {
            return value;
        }
    }
}
