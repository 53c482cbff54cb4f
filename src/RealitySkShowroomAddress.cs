/*
 * Holds a showroom address as eight string values, each exposed through a get/set property that
 * reads and writes its own private field with no checks or conversion. Nothing is computed or
 * validated, so any value, including null or an empty string, is stored and returned exactly as
 * given.
 */
using System.Runtime.Serialization.Json;
using System.Diagnostics;
namespace Obsalin
{
    public class RealitySkShowroomAddress
    {
        /// <summary>
        /// The private fields are hidden from the debugger's variable view, so a watch on an
        /// instance shows each value once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string pincodeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string addressLine1Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string addressLine2Value;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string localityValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cityValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string stateValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string latitudeValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string longitudeValue;

        public string Pincode
        {
            get => pincodeValue;
            set => pincodeValue = value;
        }

        public string addressLine1
        {
            get => addressLine1Value;
            set => addressLine1Value = value;
        }

        public string addressLine2
        {
            get => addressLine2Value;
            set => addressLine2Value = value;
        }

        public string locality
        {
            get => localityValue;
            set => localityValue = value;
        }

        public string city
        {
            get => cityValue;
            set => cityValue = value;
        }

        public string state
        {
            get => stateValue;
            set => stateValue = value;
        }

        public string latitude
        {
            get => latitudeValue;
            set => latitudeValue = value;
        }

        public string longitude
        {
            get => longitudeValue;
            set => longitudeValue = value;
        }
    }
}
