/*
 * Produces per-bearer maximum uplink bitrates in kbps from Qualcomm LTE NAS ESM bearer-context
 * messages, together with the inherited shared task. The handler decodes the message and reads the
 * max-uplink byte pair from the version-1 QoS. It converts that pair to kbps, stores the rate
 * under the bearer id in the base-class dictionary, and then has the base class emit from the
 * dictionary at the message time.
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
    public class EpsBearerMaximumBitrateUplinkComposer : NORRIRA.Refinement.Shared.EpsBearerMaximumBitrateUplinkComposer
    {
        protected override IComposerTask OnActivate() {
            // Here the bearer-context receiver is listed before the shared task in Choice; its
            // filter admits only the bearer-context information identity.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation>(
                                            msg => msg.IsMessage(MessageIdentity.QualcommLteNasEsmBearerContextInformation), 
                                            OnQualcommLteNasEsmBearerContextInformation),                             
                                            this.SharedComposerTask);
        }
        
        protected override IComposer OnCreateDefault()
        {
            return new EpsBearerMaximumBitrateUplinkComposer();
        }
        
        void OnQualcommLteNasEsmBearerContextInformation(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation msg)
        {
             // Nothing happens unless decoding succeeds, the latest bearer identity passes the
             // inherited context check and the version-1 payload is present.
             if (msg.TryDecodeMessage() && this.IsNotNullAndInContext(this.LatestEpsBearerIdentity) && msg.OptionalVersion1 != null)
             {            
                Byte bearerId = msg.OptionalVersion1.BearerId;

                NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEpsQos epsQos = msg.OptionalVersion1.epsQos;

                // The uplink maximum fields are converted, not the downlink ones, so the emitted
                // values describe the uplink direction.
                Int32 bitrate = ConvertQualcommBitrate(
                                                        epsQos.MaxBitrateUplink, 
                                                        epsQos.MaxBitrateUplinkEx); 
                                            
                Throughput value = new Throughput(bitrate, Unit.Kbps);

                // Storing first means the following CreateFromDictionary call already sees this
                // bearer's new uplink rate.
                this.AddToDictionary(bearerId, value);
                
                this.CreateFromDictionary(msg.UtcTime);
            }
        }
        
        /// <summary>
        /// Decodes the rate byte: 1 to 63 map directly, 64 to 127 step by 8 from 64 (for example 80
        /// gives 64 + 16*8 = 192), and 128 to 253 step by 64 from 576 (for example 150 gives 576 +
        /// 22*64 = 1984).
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
                    // 254 with no extension returns 8640, which is where the 64 kbps band reaches
                    // at 254.
                    return 8640;
                }
                else if (valueExt <= 74)
                {
                    // Ext 10 gives 8600 + 1000 = 9600; ext 74 gives 16000.
                    return 8600 + valueExt * 100;
                }
                else if (valueExt <= 186)
                {
                    // Ext 120 gives 16000 + 46*1000 = 62000.
                    return 16000 + (valueExt - 74) * 1000;
                }
                else if (valueExt <= 250)
                {
                    // Ext 200 gives 128000 + 14*2000 = 156000; the band ends at ext 250 with
                    // 256000.
                    return 128000 + (valueExt - 186) * 2000;
                }
            }
            // A value of 255, or 254 with ext 251 to 255, yields 0 like an encoded zero.
            return 0;
        }
    }
}
