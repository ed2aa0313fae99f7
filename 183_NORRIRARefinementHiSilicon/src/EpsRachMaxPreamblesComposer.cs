using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// The maximum preamble count is taken from RaPreamble in the RA info message and cast to int
    /// for the shared base.
    /// </summary>
    [ComposerDependency(MessageIdentities.HiSilicon.LTE_DT_CMDID_UE_RA_INFO)]
    [ComposerProducerIdentity(ProducerIdentities.NORRIRA.PHONE_FOR_TERMINALS_AND_DIVER_SOLUTIONS)]
    public class EpsRachMaxPreamblesComposer : NORRIRA.Refinement.Shared.EpsRachMaxPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(MessageIdentities.HiSilicon.LTE_DT_CMDID_UE_RA_INFO), OnHiSiliconLteDtCmdIdUeRaInfo),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachMaxPreamblesComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            // A message that fails to decode emits nothing.
            if (msg.TryDecodeMessage())
                this.CreateIfChanged(msg.UtcTime, (int)msg.RaInfo.RaPreamble);
        }
    }
}
