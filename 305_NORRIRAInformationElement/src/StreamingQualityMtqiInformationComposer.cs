/*
 * Creates StreamingQualityMtqi events from a time and a double score, stamping each with this
 * composer's provider instance identity.
 */
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mechanism that supports the creation of StreamingQualityMtqi information elements.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingQualityMtqi)] //114845  StreamingQualityMtqi
    public abstract class StreamingQualityMtqiInformationComposer : Refinement.Composer.Composer
    {
        protected void CreateStreamingQualityMtqi(DataModel.UtcTime utcTime, double value)
        {
            // The event is sent straight away and not kept, so each call produces one independent
            // send.
            Send(new StreamingQualityMtqi(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
