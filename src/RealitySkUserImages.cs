/*
 * Holds one image record: a text external id, an integer height, a 64-bit id and a url, each
 * behind a property that passes straight through to a private field hidden from the debugger.
 */
using System.Runtime.Serialization.Json;
using System.Diagnostics;
namespace Obsalin
{
    public class RealitySkUserImages
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string externalId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int imageHeight;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long imageId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string imageUrl;

        public string external_id
        {
            get => externalId;
            set => externalId = value;
        }

        /// <summary>
        /// Height starts at 0 until set, and no lower or upper bound is enforced.
        /// </summary>
        public int height
        {
            get => imageHeight;
            set => imageHeight = value;
        }

        public long id
        {
            get => imageId;
            set => imageId = value;
        }

        public string url
        {
            get => imageUrl;
            set => imageUrl = value;
        }
    }
}
