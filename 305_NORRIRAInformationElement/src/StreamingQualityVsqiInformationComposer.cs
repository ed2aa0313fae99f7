/*
 * Creates StreamingQualityVsqi events from a time and a double score, each stamped with this
 * composer's provider instance identity.
 */
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mechanism that supports the creation of StreamingQualityVsqi information elements.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingQualityVsqi)] //114749  StreamingQualityVsqi
    public abstract class StreamingQualityVsqiInformationComposer : Refinement.Composer.Composer
    {
        protected void CreateStreamingQualityVsqi(DataModel.UtcTime utcTime, double value)
        {
            // Nothing is stored; the new event goes directly to Send, one send per call.
            Send(new StreamingQualityVsqi(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
