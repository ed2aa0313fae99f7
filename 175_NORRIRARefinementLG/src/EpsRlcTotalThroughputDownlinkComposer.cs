/*
 * Registers the shared RLC total downlink throughput composer under the LgCom producer identity.
 * Activation offers only the inherited EpsRlcRadioBearerThroughputDownlinkComposerTask inside a
 * Choice, so no LG message is read here.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    public class EpsRlcTotalThroughputDownlinkComposer : Shared.EpsRlcTotalThroughputDownlinkComposer
    {
        protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                              EpsRlcRadioBearerThroughputDownlinkComposerTask
                                              );
        }

        /// <summary>
        /// Default instances are of this LG subclass, so they keep the LgCom attribute.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcTotalThroughputDownlinkComposer();
        }
    }
}
