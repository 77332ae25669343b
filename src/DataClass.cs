/*
 * Declares plain data holders for a user record. OlxUser wraps one OlxUserData under its data
 * property. OlxUserData exposes each private backing field through a lowercase snake_case property
 * such as has_phone or is_phone_visible. None of the accessors check or change values: each getter
 * returns exactly what its setter last stored. Value fields start at false or 0, and reference
 * fields start at null until assigned. OlxUserImages, OlxShowroomAddress, Lead, LeadTarget and Log
 * declare no members.
 */
using System.Security.Cryptography;

namespace Obsalin
{
    public class OlxUser
    {
        /// <summary>
        /// Stays null until the data setter runs, so a caller reading data first must handle null.
        /// </summary>
        private OlxUserData _data;

        public OlxUserData data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }
    }
    public class OlxUserData
    {
        private string _about;

        private bool _anonymous;

        private bool _hasPhone;

        private int _id;

        /// <summary>
        /// An array is a reference type, so the getter hands out the same array that was assigned,
        /// and changes made through it show up here.
        /// </summary>
        private OlxUserImages[] _images;

        private bool _isBanned;

        private bool _isBusiness;

        private bool _isPhoneVisible;

        private string _lang;

        /// <summary>
        /// Typed as object, so any value is kept as assigned, and callers must check its runtime
        /// type before using it.
        /// </summary>
        private object _locations;

        private string _name;

        private bool _nameProvided;

        /// <summary>
        /// phone is stored separately from has_phone and is_phone_visible, and no setter updates
        /// the others, so has_phone can be true while phone is still null.
        /// </summary>
        private string _phone;

        /// <summary>
        /// Holds a reference to an OlxShowroomAddress, which declares no members, so this field can
        /// carry only null or an instance with no data of its own.
        /// </summary>
        private OlxShowroomAddress _showroomAddress;

        private string _verificationStatus;

        public string about
        {
            get
            {
                return this._about;
            }
            set
            {
                this._about = value;
            }
        }

        public bool anonymous
        {
            get
            {
                return this._anonymous;
            }
            set
            {
                this._anonymous = value;
            }
        }

        public bool has_phone
        {
            get
            {
                return this._hasPhone;
            }
            set
            {
                this._hasPhone = value;
            }
        }

        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public OlxUserImages[] images
        {
            get
            {
                return this._images;
            }
            set
            {
                this._images = value;
            }
        }

        public bool is_banned
        {
            get
            {
                return this._isBanned;
            }
            set
            {
                this._isBanned = value;
            }
        }

        public bool is_business
        {
            get
            {
                return this._isBusiness;
            }
            set
            {
                this._isBusiness = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return this._isPhoneVisible;
            }
            set
            {
                this._isPhoneVisible = value;
            }
        }

        public string lang
        {
            get
            {
                return this._lang;
            }
            set
            {
                this._lang = value;
            }
        }

        public object locations
        {
            get
            {
                return this._locations;
            }
            set
            {
                this._locations = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public bool name_provided
        {
            get
            {
                return this._nameProvided;
            }
            set
            {
                this._nameProvided = value;
            }
        }

        public string phone
        {
            get
            {
                return this._phone;
            }
            set
            {
                this._phone = value;
            }
        }

        public OlxShowroomAddress showroom_address
        {
            get
            {
                return this._showroomAddress;
            }
            set
            {
                this._showroomAddress = value;
            }
        }

        public string verification_status
        {
            get
            {
                return this._verificationStatus;
            }
            set
            {
                this._verificationStatus = value;
            }
        }
    }

    /// <summary>
    /// With no members, an instance of this type holds no state beyond its identity.
    /// </summary>
    public class OlxUserImages
    {
    }

    public class OlxShowroomAddress
    {
    }

    /// <summary>
    /// Lead, LeadTarget and Log, like the two types above, declare no members, so they carry no
    /// data as written.
    /// </summary>
    public class Lead
    {
    }

    public class LeadTarget
    {
    }

    public class Log
    {
    }
}
