/*
 * Converts the HS-SCCH RSCP field of HiSilicon TD-SCDMA HSDPA decoding-information messages into a
 * dBm power for the shared RSCP composer, reporting out of context when the converted value is not
 * valid.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHsScchRscpComposer : Shared.TdscdmaHsScchRscpComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(
                msg => msg.IsMessage(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation),
                OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsScchRscpComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // A message that fails to decode produces nothing here, unlike the modulation
            // composer, which reports out of context on a decode failure.
            if (msg.TryDecodeMessage())
            {
                // The raw field is offset by 116 to get dBm; for example a raw value of 40 gives
                // 40 - 116 = -76 dBm.
                ReceivedSignalCodePower receivedSignalCodePower = new ReceivedSignalCodePower(msg.ScchRscp - 116.0, Unit.Dbm);
                // ReceivedSignalCodePower decides validity itself; a value it rejects is reported
                // as out of context rather than silently dropped.
                if (receivedSignalCodePower.IsValid)
                {
                    Create(msg.UtcTime, receivedSignalCodePower);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
