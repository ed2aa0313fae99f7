using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for the voice quality call type.
    /// </summary>
    [DataContract(Name = "VoiceQualityCallType", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class VoiceQualityCallTypeSurrogate : ContentSurrogate<int>
    {   /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoiceQualityCallType"/> object.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoiceQualityCallType)content;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoiceQualityCallTypeSurrogate"/> class.
        /// </summary>
        /// <param name="t">The voice quality call type enumeration.</param>
        internal VoiceQualityCallTypeSurrogate(VoiceQualityCallType t)
            : base((int)t)
        {
        }
    }
}
