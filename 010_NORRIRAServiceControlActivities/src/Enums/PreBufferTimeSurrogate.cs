using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.ServiceControl.Activities.Enums
{
    /// <summary>
    /// This surrogate serializes PreBufferTime enum
    /// </summary>
    [DataContract(Namespace = "http://schemas.vendor.example/NORRIRA/datacollection/serialization", Name = "PreBufferTime")]
    public class PreBufferTimeSurrogate : ContentSurrogate<byte>
    {
        /// <summary>
        /// Initializes a new instance of the PreBufferTimeSurrogate class.
        /// </summary>
        /// <param name="preBufferTime"></param>
        internal PreBufferTimeSurrogate(PreBufferTime preBufferTime)
            : base((byte)preBufferTime)
        {
        }

        /// <summary>
        /// Called when performing a deserialization to create a real object.
        /// </summary>
        protected override object OnCreateRealObject(byte content)
        {
            // There is no range check: a stored byte with no matching member still comes back as a
            // PreBufferTime with that numeric value. Changing the contract Name or Namespace stops
            // older data from matching.
            return (PreBufferTime)content;
        }
    }
}
