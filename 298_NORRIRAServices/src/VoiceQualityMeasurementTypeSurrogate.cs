using System;
using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for the voice quality measurement type.
    /// </summary>
    [DataContract(Name = "VoiceQualityMeasurementType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class VoiceQualityMeasurementTypeSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoiceQualityMeasurementType"/> object.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoiceQualityMeasurementType)content;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityMeasurementTypeSurrogate"/> class.
        /// </summary>
        /// <param name="t">The voice quality measurement type enumeration.</param>
        internal VoiceQualityMeasurementTypeSurrogate(VoiceQualityMeasurementType t)
            : base((int)t)
        {
        }
    }
}
