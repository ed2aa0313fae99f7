using System.Runtime.Serialization;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Services
{
    /// <summary>
    /// Serialization surrogate for audio sample source.
    /// </summary>
    [DataContract(Name = "VoiceQualityAudioSource", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class VoiceQualityAudioSourceSurrogate : ContentSurrogate<int>
    {
        /// <summary>
        /// Creates the object of real type.
        /// </summary>
        /// <param name="content">Object, which contains all needed information for the object restore.</param>
        /// <returns>Surrogate to the instance of the <see cref="VoiceQualityAudioSource"/> object.</returns>
        protected override object OnCreateRealObject(int content)
        {
            return (VoiceQualityAudioSource)content;
        }
    }
}
