/*
 * Holds one seller profile as plain mutable data, with no validation, defaults or cross-field
 * logic: every public property reads and writes its own private field. The profile links to an
 * array of OlxUserImages and to one OlxShowroomAddress, so a filled instance is a small object
 * tree. The backing fields are hidden from the debugger, so watch windows list each value once,
 * under its property name.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserData
    {
        /// <summary>
        /// An explicit public parameterless constructor keeps no-argument creation available even
        /// if other constructors are added. All fields start at their defaults: null, false or 0.
        /// </summary>
        public OlxUserData() { }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;

        public string about
        {
            get => _about;
            set => _about = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _anonymous;

        public bool anonymous
        {
            get => _anonymous;
            set => _anonymous = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        /// <summary>
        /// This flag is set independently of phone and is_phone_visible, and nothing here keeps the
        /// three consistent, so it can be true while phone is null.
        /// </summary>
        public bool has_phone
        {
            get => _hasPhone;
            set => _hasPhone = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// An unset id reads as 0. This id is an int, while OlxUserImages.id is a long.
        /// </summary>
        public int id
        {
            get => _id;
            set => _id = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserImages[] _images;

        /// <summary>
        /// The array stays null until it is assigned, rather than being empty, so callers must
        /// check it before iterating.
        /// </summary>
        public OlxUserImages[] images
        {
            get => _images;
            set => _images = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBanned;

        public bool is_banned
        {
            get => _isBanned;
            set => _isBanned = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        public bool is_business
        {
            get => _isBusiness;
            set => _isBusiness = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        public bool is_phone_visible
        {
            get => _isPhoneVisible;
            set => _isPhoneVisible = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lang;

        public string lang
        {
            get => _lang;
            set => _lang = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _locations;

        /// <summary>
        /// Typed as object, so any value can be stored here, and readers must test its runtime type
        /// before use.
        /// </summary>
        public object locations
        {
            get => _locations;
            set => _locations = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

        public string name
        {
            get => _name;
            set => _name = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        public bool name_provided
        {
            get => _nameProvided;
            set => _nameProvided = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phone;

        public string phone
        {
            get => _phone;
            set => _phone = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxShowroomAddress _showroomAddress;

        public OlxShowroomAddress showroom_address
        {
            get => _showroomAddress;
            set => _showroomAddress = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _verificationStatus;

        /// <summary>
        /// Free text, with no set of allowed values enforced here.
        /// </summary>
        public string verification_status
        {
            get => _verificationStatus;
            set => _verificationStatus = value;
        }
    }
}
