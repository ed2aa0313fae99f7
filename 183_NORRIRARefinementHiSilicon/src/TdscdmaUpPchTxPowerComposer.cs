/*
 * Converts the power level in HiSilicon interlayer PRACH send request messages into a TD-SCDMA
 * UpPCH transmit power in dBm. In-range levels are offset and created when the resulting power is
 * valid. A message that fails the checks, including one that fails to decode, produces an
 * out-of-context result.
 */
using System.Diagnostics.CodeAnalysis;
namespace NORRIRA.Refinement.HiSilicon
{
    using Business;
    using Composer;
    using Domain.Refinement;
    using IdentityRepository;
    using Decoder.Messages.HiSilicon;

    [ComposerProducerIdentityAttribute(ProducerIdentity.HiSilicon)]
    [ComposerDependencyAttribute(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    public class TdscdmaUpPchTxPowerComposer : Shared.TdscdmaUpPchTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation),
                    OnHiSiliconInterlayerTdsPRachSendReqInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaUpPchTxPowerComposer();
        }

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // Levels from -50 to 33 inclusive pass. A failed decode, a null SyncUlCtrlInfo or a
            // level outside that range falls to the else branch.
            if (msg.TryDecodeMessage() && msg.SyncUlCtrlInfo != null && msg.SyncUlCtrlInfo.PowerLevel <= 33 && msg.SyncUlCtrlInfo.PowerLevel >= -50)
            {
                // The level is offset by -71. For example, a level of 10 gives -61 dBm, and the
                // range limits map to -121 and -38 dBm.
                var txPower = new TdscdmaUeTxPower(msg.SyncUlCtrlInfo.PowerLevel - 71, Unit.Dbm);

                // An invalid power after the offset produces neither a value nor an out-of-context
                // result.
                if (txPower.IsValid)
                {
                    Create(msg.UtcTime, txPower);
                }
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
