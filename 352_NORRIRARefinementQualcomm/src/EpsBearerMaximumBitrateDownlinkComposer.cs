/*
 * Derives the maximum downlink bitrate per EPS bearer, in kbps, from Qualcomm LTE NAS ESM
 * bearer-context messages, beside the inherited shared task. Each accepted message is decoded and
 * its max-downlink byte pair is converted by ConvertQualcommBitrate. The rate is filed under the
 * message's bearer id, and then the base class emits from the whole dictionary at the message's
 * UTC time.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsBearerMaximumBitrateDownlinkComposer: NORRIRA.Refinement.Shared.EpsBearerMaximumBitrateDownlinkComposer
    {
        protected override IComposerTask OnActivate() {
            // The shared task and a bearer-context receiver are combined; the receiver's filter
            // lets through only the bearer-context information identity.
            return ComposerTaskBuilder.Choice(this.SharedComposerTask, 
                                           ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), 
                                            OnQualcommLteNasEsmBearerContextInformation));
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateDownlinkComposer();
        }

        /// <summary>
        /// Maps the encoded byte to kbps: 1 to 63 as is, 64 to 127 in steps of 8 (for example 120
        /// gives 64 + 56*8 = 512), and 128 to 253 in steps of 64 from 576.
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
                    // 254 without an extension is 8640, continuing the 64 kbps band (576 +
                    // 126*64).
                    return 8640;
                }
                else if (valueExt <= 74)
                {
                    // Ext 30 gives 8600 + 3000 = 11600; the band tops out at ext 74 with 16000.
                    return 8600 + valueExt * 100;
                }
                else if (valueExt <= 186)
                {
                    // Ext 75 gives 17000 and ext 186 gives 128000, the start of the next band.
                    return 16000 + (valueExt - 74) * 1000;
                }
                else if (valueExt <= 250)
                {
                    // Ext 187 gives 130000 and ext 250 gives 256000.
                    return 128000 + (valueExt - 186) * 2000;
                }
            }
            // Value 255, and value 254 with ext above 250, fall through and yield 0.
            return 0;
        }

        private void OnQualcommLteNasEsmBearerContextInformation(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation msg)
        {
            // Three gates apply: the decode succeeds, the latest bearer identity passes the
            // inherited context check, and version 1 is present; any message failing one is
            // dropped silently.
            if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity) && msg.OptionalVersion1 != null)
            {
                Byte bearerId = msg.OptionalVersion1.BearerId;

                NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos epsQos = msg.OptionalVersion1.epsQos;

                Int32 bitrate = ConvertQualcommBitrate(
                                                        epsQos.MaxBitrateDownlink, 
                                                        epsQos.MaxBitrateDownlinkEx);

                Throughput value = new Throughput(bitrate, Unit.Kbps);

                // Filing the rate before CreateFromDictionary makes this bearer's rate part of
                // what is emitted.
                this.AddToDictionary(bearerId, value);

                this.CreateFromDictionary(msg.UtcTime);
            }
        }
    }
}
