/*
 * Registers the HiSilicon variant of the accumulated uplink grant count composer without adding
 * any message handling. OnActivate returns the inherited shared task unchanged, and
 * OnCreateDefault returns a new instance of this class, so all processing comes from the shared
 * base.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchUplinkGrantCountAccumulatedComposer : Shared.EpsPdcchUplinkGrantCountAccumulatedComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdcchUplinkGrantCountAccumulatedComposer();
        }
    }
}
