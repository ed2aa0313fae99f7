/*
 * Shared base for the PMCH decoding success rate composers. Derived classes include
 * SharedComposerTask to react when an MCCH configuration arrives.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency((InformationElementIdentity)NORRIRA.IdentityRepository.InformationElementIdentity.EpsMcchConfigured)]
    public abstract class EpsPmchDecodingSuccessRateComposer : NORRIRA.InformationElement.EpsPmchDecodingSuccessRateComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get 
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsMcchConfigured>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EpsMcchConfigured), OnEpsMcchConfigured));
            }
        }

        private void OnEpsMcchConfigured(EpsMcchConfigured ie)
        {
            // Both outputs, the decoding success rate and the received transport blocks, go out of
            // context at the moment of the configuration message.
            this.CreateDecodingSuccessRateOutOfContext(ie.UtcTime);
            this.CreateReceivedTransportBlocksOutOfContext(ie.UtcTime);
        }
    }
}
