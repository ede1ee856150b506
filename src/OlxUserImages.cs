/*
 * Describes one profile picture with an external id, a numeric id, a URL and a height. Each value
 * is a plain property over a private field hidden from the debugger.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUserImages
    {
        public OlxUserImages() { }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _externalId;

        public string external_id
        {
            get => _externalId;
            set => _externalId = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _height;

        public int height
        {
            get => _height;
            set => _height = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long _id;

        /// <summary>
        /// Held as a long, wider than the int id of OlxUserData, so its values need not fit in an
        /// int.
        /// </summary>
        public long id
        {
            get => _id;
            set => _id = value;
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _url;

        public string url
        {
            get => _url;
            set => _url = value;
        }
    }
}
