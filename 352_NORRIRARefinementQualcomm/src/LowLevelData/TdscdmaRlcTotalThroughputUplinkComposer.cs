/*
 * Activates with the uplink task inherited from the shared base composer and handles no messages
 * itself. OnCreateDefault only returns a fresh instance of this subclass.
 */
using NORRIRA.Business;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class TdscdmaRlcTotalThroughputUplinkComposer : NORRIRA.Refinement.Shared.TdscdmaRlcTotalThroughputUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return TdscdmaRlcTotalThroughputUplinkTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaRlcTotalThroughputUplinkComposer();
        }
    }
}
