/*
 * Reads TargetSir from the DPCH downlink control block of HiSilicon interlayer TDS DPCH
 * configuration requests and records it, with the message's UTC time, through the inherited
 * Create. OnActivate pairs a receiver for that message with the base task, and the handler runs on
 * each match.
 */
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Shared;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation)]
    public class TdscdmaDpchSirTargetComposer : global::NORRIRA.Refinement.Shared.TdscdmaDpchSirTargetComposer
    {
        protected override IComposerTask OnActivate()
        {
            // Choice offers this receiver alongside the inherited BaseComposerTask, so the base
            // behaviour stays active.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsDPCHConfigReqInformation>(msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsDPCHConfigReqInformation), OnHiSiliconInterlayerTdsDPCHConfigReqInformation),
                BaseComposerTask
            );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaDpchSirTargetComposer();
        }

        private void OnHiSiliconInterlayerTdsDPCHConfigReqInformation(HiSiliconInterlayerTdsDPCHConfigReqInformation msg)
        {
            // A failed decode, or a missing DpchDownControl, ends the handler without creating a
            // value.
            if (!msg.TryDecodeMessage())
                return;
            if (msg.DpchDownControl == null)
                return;
            Create(msg.UtcTime, (double) msg.DpchDownControl.TargetSir);
        }
    }
}
