/*
 * Registers the shared RLC total uplink throughput composer under the LgCom producer identity.
 * Activation offers only the inherited EpsRlcRadioBearerThroughputUplinkComposerTask inside a
 * Choice, so no LG message is read here.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.LG
{
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    public class EpsRlcTotalThroughputUplinkComposer : Shared.EpsRlcTotalThroughputUplinkComposer
    {
        protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                              EpsRlcRadioBearerThroughputUplinkComposerTask
                                              );
        }

        /// <summary>
        /// Default instances are of this LG subclass, so they keep the LgCom attribute.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRlcTotalThroughputUplinkComposer();
        }
    }
}
