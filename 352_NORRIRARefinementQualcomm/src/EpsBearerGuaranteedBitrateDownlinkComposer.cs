/*
 * Turns Qualcomm LTE NAS ESM bearer-context messages into guaranteed downlink bitrates in kbps,
 * one per bearer, alongside the inherited shared composer task. The handler decodes the message
 * and maps the encoded QoS byte pair through ConvertQualcommBitrate. It stores the result under
 * the bearer id in the inherited dictionary, then asks the base class to emit from that
 * dictionary, stamped with the message time.
 */
using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsBearerGuaranteedBitrateDownlinkComposer: NORRIRA.Refinement.Shared.EpsBearerGuaranteedBitrateDownlinkComposer
    {
        /// <summary>
        /// Choice combines the inherited shared task with a receiver that accepts only messages
        /// whose identity is the bearer-context information message.
        /// </summary>
        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(this.SharedComposerTask, 
                                           ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation>(msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), OnQualcommLteNasEsmBearerContextInformation));
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerGuaranteedBitrateDownlinkComposer();
        }

        private void OnQualcommLteNasEsmBearerContextInformation(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation msg)
        {
            // Decoding must succeed, the latest bearer identity must pass the inherited context
            // check, and the version-1 payload must exist; if any check fails, nothing is stored
            // or emitted.
            if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity) && msg.OptionalVersion1 != null)
            {
                Byte bearerId = msg.OptionalVersion1.BearerId;

                NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos epsQos = msg.OptionalVersion1.epsQos;

                Int32 bitrate = ConvertQualcommBitrate(
                                                        epsQos.GuaranteedBitrateDownlink, 
                                                        epsQos.GuaranteedBitrateDownlinkEx); 

                Throughput value = new Throughput(bitrate, Unit.Kbps);

                // The value is stored before emitting, so the emitted set already holds this
                // bearer's new rate.
                this.AddToDictionary(bearerId, value);

                this.CreateFromDictionary(msg.UtcTime);
            }
        }

        /// <summary>
        /// Decodes the encoded rate byte into kbps in three linear bands up to 8640, for example 40
        /// gives 40, 100 gives 64 + 36*8 = 352 and 200 gives 576 + 72*64 = 5184; valueExt is read
        /// only when value is 254.
        /// </summary>
        static private Int32 ConvertQualcommBitrate(Byte value, Byte valueExt)
        {
            if (value == 0)
                return 0;

            if (value <= 63)
            {
                return value;
            }
            else if (value <= 127)
            {
                return 64 + (value - 64) * 8;
            }
            else if (value < 254)
            {
                return 576 + (value - 128) * 64;
            }
            else if (value == 254)
            {
                //Do not extrapolate beyond the max value specified in TS 24.301

                if (valueExt == 0)
                {
                    // 254 without an extension gives 8640, the same as the 64 kbps band would give
                    // at 254 (576 + 126*64), so the scale has no gap.
                    return 8640;
                }
                else if (valueExt <= 74)
                {
                    // Ext 1 gives 8700, ext 50 gives 8600 + 5000 = 13600, and ext 74 gives 16000,
                    // where the next band starts.
                    return 8600 + valueExt * 100;
                }
                else if (valueExt <= 186)
                {
                    // Ext 100 gives 16000 + 26*1000 = 42000; ext 186 gives 128000.
                    return 16000 + (valueExt - 74) * 1000;
                }
                else if (valueExt <= 250)
                {
                    // Ext 250 gives 128000 + 64*2000 = 256000, the largest rate this method
                    // returns.
                    return 128000 + (valueExt - 186) * 2000;
                }
            }
            // Reached for value 255 and for 254 with ext 251 to 255, so these are reported as 0
            // kbps, the same as an encoded zero.
            return 0;
        }
    }
}
