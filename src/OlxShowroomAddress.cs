/*
 * Stores a showroom address as eight unvalidated string properties, each backed by a private field
 * hidden from the debugger. An OlxUserData holds at most one of these through showroom_address.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxShowroomAddress
    {
        /// <summary>
        /// All parts start as null, and any subset may be filled; for example, an address with only
        /// city set is accepted.
        /// </summary>
        public OlxShowroomAddress() { }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pincode;

        /// <summary>
        /// This name is capitalised unlike its siblings, so any case-sensitive name matching must
        /// use Pincode exactly. Because it is a string, leading zeros are kept.
        /// </summary>
        public string Pincode
        {
            get => _pincode;
            set => _pincode = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine1;

        public string addressLine1
        {
            get => _addressLine1;
            set => _addressLine1 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _addressLine2;

        public string addressLine2
        {
            get => _addressLine2;
            set => _addressLine2 = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _locality;

        public string locality
        {
            get => _locality;
            set => _locality = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _city;

        public string city
        {
            get => _city;
            set => _city = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _state;

        public string state
        {
            get => _state;
            set => _state = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _latitude;

        /// <summary>
        /// The coordinates are strings, not numbers, so callers must parse them themselves (for
        /// example "12.97" to 12.97) and handle empty or malformed text.
        /// </summary>
        public string latitude
        {
            get => _latitude;
            set => _latitude = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _longitude;

        public string longitude
        {
            get => _longitude;
            set => _longitude = value;
        }
    }
}
