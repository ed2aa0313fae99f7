using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Qualcomm-specific source for the guaranteed uplink bit rate of each bearer, read from the
    /// NAS ESM bearer context packet.
    /// </summary>
    [ComposerDependencyAttribute(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsBearerGuaranteedBitrateUplinkComposer : global::NORRIRA.Refinement.Shared.EpsBearerGuaranteedBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteNasEsmBearerContextInformation>(msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), OnQualcommLteNasEsmBearerContextInformation)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateUplinkComposer();
        }

        private void OnQualcommLteNasEsmBearerContextInformation(QualcommLteNasEsmBearerContextInformation msg)
        {
            // Packets are dropped until a bearer identity is known and in context.
            if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity))
            {
                if (msg.OptionalVersion1 != null)
                {
                    byte bearerId = msg.OptionalVersion1.BearerId;
                    IeQualcommEpsQos epsQos = msg.OptionalVersion1.epsQos;
                    double value = ConvertQualcommBitrate(epsQos.GuaranteedBitrateUplink, epsQos.GuaranteedBitrateUplinkEx);
                    Throughput througput = new Throughput(value, Unit.Kbps);
                    // The latest rate per bearer id replaces the earlier one; the whole dictionary
                    // is then emitted.
                    this.AddToDictionary(bearerId, througput);
                    this.CreateFromDictionary(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Decodes the bit rate octet and its extension into kbps. Worked values: 100 gives 64 + 36
        /// * 8 = 352; 200 gives 576 + 72 * 64 = 5184; 254 with extension 100 gives 16000 + 26 *
        /// 1000 = 42000.
        /// </summary>
        private static int ConvertQualcommBitrate(byte value, byte valueExt)
        {
            // Implementation based on: http://www.etsi.org/deliver/etsi_ts/124300_124399/124301/12.09.00_60/ts_124301v120900p.pdf  - page 528

            // 0000 0000		Subscribed maximum bitrate. Bitrate value = MBR value
            if ((value == 0)) return 0;

            // xxx xxxx	Bitrate value = value * 1 kbps
            if ((value <= 63)) return value;

            // The MBR/GBR (bitrate) unit is kbps.The maximum bitrate value which can be conveyed here according to this scheme is 8640 kbps.
            // xxx xxxx	Bitrate value = 64 kbps + ((value - 64(dec)) * 8 kbps).

            if ((value <= 127)) return 64 + (value - 64) * 8;

            // xxxx xxxx	Bitrate value = 576 kbps + (value - 128(dec) * 64 kbps).
            if ((value < 254)) return 576 + (value - 128) * 64;

            // Bitrates greater than 8640kbps
            if ((value == 254))
            {
                // 0000 0000		Bitrate value = 8640 kbps
                if ((valueExt == 0)) return 8640;

                // 0000 0000 - xxxx xx	Bitrate value = 8600kbps + Extended kbps value * 100kbps; 
                if ((valueExt <= 74)) return 8600 + valueExt * 100;

                // 100 1010 - xxxx xx	Bitrate value = 16000 kbps + ExtendedValue -74 * 1000
                if ((valueExt <= 186)) return 16000 + (valueExt - 74) * 1000;

                // 0000 0001 - xxxx xx	Bitrate value = 128000 kbps + ((Value - 186(dec)) * 2000 kbps)
                if ((valueExt <= 250)) return 128000 + (valueExt - 186) * 2000;
            }
            // Reached for 255, or for 254 with an extension above 250, and returns 0, the same
            // result as an input of 0.
            return 0;
        }
    }
}
