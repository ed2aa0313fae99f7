using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Reports the initial preamble power from the RA info message. The current power comes from
    /// EpsRachCurrentTxPowerComposer instead.
    /// </summary>
    [ComposerDependency(MessageIdentities.HiSilicon.LTE_DT_CMDID_UE_RA_INFO)]
    [ComposerProducerIdentity(ProducerIdentities.NORRIRA.PHONE_FOR_TERMINALS_AND_DIVER_SOLUTIONS)]
    public class EpsRachInitialTxPowerComposer : NORRIRA.Refinement.Shared.EpsRachInitialTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(MessageIdentities.HiSilicon.LTE_DT_CMDID_UE_RA_INFO), OnHiSiliconLteDtCmdIdUeRaInfo),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachInitialTxPowerComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Emits only through CreateIfChanged. Only InitPreamblePower is read from the RA
                // block.
                this.CreateIfChanged(msg.UtcTime, msg.RaInfo.InitPreamblePower);
            }
        }
    }
}
