/*
 * Turns Qualcomm LTE PUCCH and PUSCH CSF log messages into channel quality indicator reports,
 * building on a shared composer that creates the reports. Each message is decoded and its carrier
 * is reduced to slot 0 (unspecified) or slot 1 (any specified value). Its wideband CQI per
 * codeword is then written into one dictionary shared by both message kinds. Slot-1 values wait
 * there until the next slot-0 message adds its own values, emits them all in one report and clears
 * the dictionary. PUSCH logs also yield per-subband CQI for both codewords, emitted with each
 * message.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Configuration;



namespace NORRIRA.Refinement.Qualcomm.RadioMeasurement
{
    /// <summary>
    /// The two dependency attributes name the same message identities that OnActivate receives.
    /// </summary>
    [ComposerDependency(MessageIdentity.QualcommLteLlPucchCsfLog)]
    [ComposerDependency(MessageIdentity.QualcommLteLlPuschCsfLog)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public class EpsChannelQualityIndicatorComposer : Shared.EpsChannelQualityIndicatorComposer
    {
        /// <summary>
        /// Pending wideband CQI keyed by the descriptor's key for zero-based (carrier slot,
        /// codeword) pairs. Both handlers fill it, and it is emptied only after a slot-0 message is
        /// turned into a report, so slot-1 values persist across messages until then.
        /// </summary>
        private readonly Dictionary<int, byte> cqiValuesPerCarrierAndAntenna;

        public EpsChannelQualityIndicatorComposer()
        {
            cqiValuesPerCarrierAndAntenna = new Dictionary<int, byte>();
        }

        protected override IComposerTask OnActivate()
        {
            // Combines the base task with two Receive handlers, each matched by message identity
            // and handed the typed message.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLlPucchCsfLog),
                    (QualcommLteLlPucchCsfLog msg) => OnQualcommLteLlPucchCsfLog(msg)),
                ComposerTaskBuilder.Receive(
                    msg => msg.IsMessage(MessageIdentity.QualcommLteLlPuschCsfLog),
                    (QualcommLteLlPuschCsfLog msg) => OnQualcommLteLlPuschCsfLog(msg))
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with an empty pending dictionary, so no CQI state carries
            // over.
            return new EpsChannelQualityIndicatorComposer();
        }

        private void OnQualcommLteLlPuschCsfLog(QualcommLteLlPuschCsfLog msg)
        {
            bool isEarlyGeneration = msg.TryDecodeMessage();

            // Stops when decoding fails or the version-above-2 section is absent; every helper
            // below reads OptionalVersionGt2 without a null check.
            if (!isEarlyGeneration || msg.OptionalVersionGt2 == null) //  Version GT 2 not defined, we can exit
            {
                return;
            }

            // The subband reports use their own dictionaries and leave the pending wideband state
            // untouched.
            UpdateSubbandCqiCodeword0(msg);
            UpdateSubbandCqiCodeword1(msg);
            UpdateCqi(msg);
        }

        private void UpdateCqi(QualcommLteLlPuschCsfLog msg)
        {
            // Any specified carrier maps to slot 1 and an unspecified one to slot 0, so only two
            // carrier slots exist.
            var carrierIndex = GetCarrierIndex(msg) == CarrierIndex.Unspecified ? 0 : 1;
            cqiValuesPerCarrierAndAntenna[
                EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(carrierIndex, 0)] =
                    msg.OptionalVersionGt2.WideBandCqiCw0;

            // Codeword 1 is written only when present; otherwise an earlier value under this key
            // stays until the next clear.
            var wideBandCqiCw1 = msg.OptionalVersionGt2.OptionalWideBandCqiCw1;
            if (wideBandCqiCw1 != null)
            {
                cqiValuesPerCarrierAndAntenna[
                    EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(carrierIndex, 1)] =
                        (byte)wideBandCqiCw1;
            }

            // Slot-1 values are held back, and only a slot-0 message emits. Example: a slot-1 log
            // stores (1,0) and (1,1), then a slot-0 log adds (0,0) and the report carries all
            // three.
            if (carrierIndex != 0)
            {
                return;
            }

            if (cqiValuesPerCarrierAndAntenna.Count > 0)
            {
                CreateChannelQualityIndicator(msg.UtcTime, cqiValuesPerCarrierAndAntenna);
                // Clearing here makes the next accumulation start empty.
                cqiValuesPerCarrierAndAntenna.Clear();
            }
            else
            {
                CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommLteLlPucchCsfLog(QualcommLteLlPucchCsfLog msg)
        {
            // A message that fails to decode changes no state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // Versions above 2 and below 24, and versions 24 and up, carry CQI in different
            // sections; both branches follow the same accumulate-then-flush rule as PUSCH.
            if (msg.OptionalVersionGt2Lt24 != null)
            {
                // antennaIndex takes the same 0/1 carrier mapping and is used as the first key
                // dimension.
                var antennaIndex = GetCarrierIndex(msg) == CarrierIndex.Unspecified ? 0 : 1;

                if (msg.OptionalVersionGt2Lt24.OptionalCqiCw0 != null)
                {
                    cqiValuesPerCarrierAndAntenna[EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(antennaIndex, 0)] = (byte)msg.OptionalVersionGt2Lt24.OptionalCqiCw0;
                }

                var optionalCqiCw1 = msg.OptionalVersionGt2Lt24.OptionalCqiCw1;
                if (optionalCqiCw1 != null)
                {
                    cqiValuesPerCarrierAndAntenna[EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(antennaIndex, 1)] = (byte)msg.OptionalVersionGt2Lt24.OptionalCqiCw1;
                }

                if (antennaIndex == 0)
                {
                    // Here codeword 0 is optional too, so a slot-0 message can find nothing
                    // pending; that case takes the out-of-context path instead of an empty report.
                    if (cqiValuesPerCarrierAndAntenna.Count > 0)
                    {
                        CreateChannelQualityIndicator(msg.UtcTime, cqiValuesPerCarrierAndAntenna);
                        cqiValuesPerCarrierAndAntenna.Clear();
                    }
                    else
                    {
                        CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
                    }
                }
            }
            else  // Version GTEQ 24
            {
                // With neither version section present the message is ignored.
                if (msg.OptionalVersionGtEq24 != null)
                {
                    var carrierIndex = GetCarrierIndex(msg) == CarrierIndex.Unspecified ? 0 : 1;
                    if (msg.OptionalVersionGtEq24.OptionalCqiCw0 != null)
                    {
                        cqiValuesPerCarrierAndAntenna[EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(carrierIndex, 0)] = (byte)msg.OptionalVersionGtEq24.OptionalCqiCw0;
                    }

                    if (msg.OptionalVersionGtEq24.OptionalCqiCw1 != null)
                    {
                        cqiValuesPerCarrierAndAntenna[EpsChannelQualityIndicatorDescriptor.CalculateKeyFromZeroBasedDimensions(carrierIndex, 1)] = (byte)msg.OptionalVersionGtEq24.OptionalCqiCw1;
                    }

                    if (carrierIndex == 0)
                    {
                        if (cqiValuesPerCarrierAndAntenna.Count > 0)
                        {
                            CreateChannelQualityIndicator(msg.UtcTime, cqiValuesPerCarrierAndAntenna);
                            cqiValuesPerCarrierAndAntenna.Clear();
                        }
                        else
                        {
                            CreateEpsChannelQualityIndicatorOutOfContext(msg.UtcTime);
                        }
                    }
                }
            }
        }

        private void UpdateSubbandCqiCodeword0(QualcommLteLlPuschCsfLog msg)
        {
            // A fresh dictionary per message, keyed by subband number 0 to 13; it is passed on
            // even when no subband qualified.
            var subbandCqiCodeword0 = new Dictionary<int, int>();
            // Example: with NumberOfSubbands 3 only Sb0, Sb1 and Sb2 can be stored, and Sb3 to
            // Sb13 are skipped even when present.
            byte numberOfSubbands = msg.OptionalVersionGt2.NumberOfSubbands;
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb0, numberOfSubbands, subbandCqiCodeword0, 0);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb1, numberOfSubbands, subbandCqiCodeword0, 1);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb2, numberOfSubbands, subbandCqiCodeword0, 2);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb3, numberOfSubbands, subbandCqiCodeword0, 3);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb4, numberOfSubbands, subbandCqiCodeword0, 4);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb5, numberOfSubbands, subbandCqiCodeword0, 5);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb6, numberOfSubbands, subbandCqiCodeword0, 6);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb7, numberOfSubbands, subbandCqiCodeword0, 7);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb8, numberOfSubbands, subbandCqiCodeword0, 8);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb9, numberOfSubbands, subbandCqiCodeword0, 9);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb10, numberOfSubbands, subbandCqiCodeword0, 10);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb11, numberOfSubbands, subbandCqiCodeword0, 11);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb12, numberOfSubbands, subbandCqiCodeword0, 12);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw0Sb13, numberOfSubbands, subbandCqiCodeword0, 13);
            CreateEpsChannelQualityIndicatorSubBandCodeword0(msg.UtcTime, subbandCqiCodeword0);
        }

        private void UpdateSubbandCqiCodeword1(QualcommLteLlPuschCsfLog msg)
        {
            // Same as codeword 0, reading the codeword-1 fields.
            var subbandCqiCodeword1 = new Dictionary<int, int>();
            byte numberOfSubbands = msg.OptionalVersionGt2.NumberOfSubbands;
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb0, numberOfSubbands, subbandCqiCodeword1, 0);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb1, numberOfSubbands, subbandCqiCodeword1, 1);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb2, numberOfSubbands, subbandCqiCodeword1, 2);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb3, numberOfSubbands, subbandCqiCodeword1, 3);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb4, numberOfSubbands, subbandCqiCodeword1, 4);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb5, numberOfSubbands, subbandCqiCodeword1, 5);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb6, numberOfSubbands, subbandCqiCodeword1, 6);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb7, numberOfSubbands, subbandCqiCodeword1, 7);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb8, numberOfSubbands, subbandCqiCodeword1, 8);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb9, numberOfSubbands, subbandCqiCodeword1, 9);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb10, numberOfSubbands, subbandCqiCodeword1, 10);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb11, numberOfSubbands, subbandCqiCodeword1, 11);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb12, numberOfSubbands, subbandCqiCodeword1, 12);
            UpdateCodeword(msg.OptionalVersionGt2.OptionalSubBandCqiCw1Sb13, numberOfSubbands, subbandCqiCodeword1, 13);
            CreateEpsChannelQualityIndicatorSubBandCodeword1(msg.UtcTime, subbandCqiCodeword1);
        }

        private static void UpdateCodeword(byte? codeword, byte numberOfSubbands, Dictionary<int,int> dict, int index)
        {
            // Stores the value as an int only when present and its index is below the subband
            // count; a count of 0 stores nothing.
            if (codeword != null && numberOfSubbands > index)
            {
                dict[index] = (byte)codeword;
            }
        }

        /// <summary>
        /// Returns the carrier index from the first populated sub-section: the below-24 variant,
        /// then V24, V41 and V42or43. Returns Unspecified when none is present, which callers treat
        /// as slot 0.
        /// </summary>
        private static CarrierIndex GetCarrierIndex(QualcommLteLlPucchCsfLog msg)
        {
            if (msg.OptionalVersionGt2Lt24 != null)
            {
                if (msg.OptionalVersionGt2Lt24.OptionalV21or22 != null)
                {
                    return msg.OptionalVersionGt2Lt24.OptionalV21or22.CarrierIndex;
                }
            }

            if (msg.OptionalVersionGtEq24 != null)
            {
                if (msg.OptionalVersionGtEq24.OptionalV24 != null)
                {
                    return msg.OptionalVersionGtEq24.OptionalV24.CarrierIndex;
                }

                if (msg.OptionalVersionGtEq24.OptionalV41 != null)
                {
                    return msg.OptionalVersionGtEq24.OptionalV41.CarrierIndex;
                }

                if (msg.OptionalVersionGtEq24.OptionalV42or43 != null)
                {
                    return msg.OptionalVersionGtEq24.OptionalV42or43.CarrierIndex;
                }
            }

            return CarrierIndex.Unspecified;
        }

        /// <summary>
        /// Checks V21, V22 and V41CI in that order; needs OptionalVersionGt2 to be non-null, which
        /// the PUSCH handler ensures before UpdateCqi calls this.
        /// </summary>
        private static CarrierIndex GetCarrierIndex(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLlPuschCsfLog msg)
        {
            if (msg.OptionalVersionGt2.OptionalV21 != null)
            {
                return msg.OptionalVersionGt2.OptionalV21.CarrierIndex;
            }

            if (msg.OptionalVersionGt2.OptionalV22 != null)
            {
                return msg.OptionalVersionGt2.OptionalV22.CarrierIndex;
            }

            if (msg.OptionalVersionGt2.OptionalV41CI != null)
            {
                return msg.OptionalVersionGt2.OptionalV41CI.CarrierIndex;
            }

            return CarrierIndex.Unspecified;
        }
    }
}
