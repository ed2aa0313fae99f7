using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Represents a data contract serializer for 
    /// the <see cref="StreamingMeasurementMode"/> type.
    /// </summary>
    [DataContract(Name = "StreamingMeasurementMode", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class StreamingMeasurementModeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Converts the serialized object to its original type.
        /// </summary>
        /// <param name="content">The reduced (serialized) type.</param>
        /// <returns>The original type.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (StreamingMeasurementMode)content;
        }

        internal StreamingMeasurementModeSurrogate(StreamingMeasurementMode mode)
            : base((int)mode)
        {
        }
    }
}
