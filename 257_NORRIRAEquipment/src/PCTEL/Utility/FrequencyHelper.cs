/*
 * Turns a band, a direction and a selected frequency range into the frequency containers a PCTEL
 * scanner is asked to scan. Any band other than LTE band 41 yields one container with the band's
 * protocol, a direction-specific band code and the selection unchanged. Band 41 goes to
 * HandleBand41, which decides by scanner model. Some models take the whole band with the selection
 * as given. Others use lower and upper parts defined by the two static ranges, clipping or
 * widening the selection to fit them.
 */
namespace NORRIRA.Equipment.PCTEL.Utility
{
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.PCTEL.Application;
    using NORRIRA.Equipment.PCTEL.Application.Enums;
    using NORRIRA.Equipment.PCTEL.Properties;
    using Unit = NORRIRA.DataModel.Unit;

    internal static class FrequencyHelper
    {
        /// <summary>
        /// Lower and upper sub-ranges of band 41 in megahertz, set once in the static constructor;
        /// they overlap between 2574 and 2592.9.
        /// </summary>
        private static readonly FrequencyRange Band41LowerFrequencyRange;
        private static readonly FrequencyRange Band41UpperFrequencyRange;

        static FrequencyHelper()
        {
            Band41LowerFrequencyRange = new FrequencyRange(
                new Frequency(2496, Unit.Megahertz),
                new Frequency(2592.9, Unit.Megahertz));

            Band41UpperFrequencyRange = new FrequencyRange(
                new Frequency(2574, Unit.Megahertz),
                new Frequency(2689.9, Unit.Megahertz));
        }

        internal static IEnumerable<FrequencyContainer> CreateFrequencyContainers(
            Band band,
            BandDirections bandDirection,
            FrequencyRange selectedFrequency,
            PctelIdentifier pctelIdentifier)
        {
            // Bands are matched by Descriptor, not by reference.
            if (band.Descriptor != Lte.Band41.Descriptor)
            {
                // Only Downlink picks the downlink code; every other direction value takes the
                // uplink code.
                RFDeviceBandCode rfDeviceBandCode = (bandDirection == BandDirections.Downlink) ?
                    band.ToRfDeviceBandCode() : band.ToRfDeviceBandCodeUplink();

                return new List<FrequencyContainer>
                    {
                        new FrequencyContainer(band.ToProtocolCode(), rfDeviceBandCode, selectedFrequency)
                    };
            }

            return HandleBand41(selectedFrequency, pctelIdentifier);
        }

        private static IEnumerable<FrequencyContainer> HandleBand41(
            FrequencyRange selectedFrequency,
            PctelIdentifier pctelIdentifier)
        {
            var frequencyContainers = new List<FrequencyContainer>();

            switch (pctelIdentifier)
            {
                case PctelIdentifier.MX:
                    // A selection fully inside the lower part, e.g. 2500–2590 MHz, gets one lower
                    // container spanning the whole lower range, not the selection. A selection
                    // inside the overlap also lands here, because this test runs first.
                    if (selectedFrequency.Min >= Band41LowerFrequencyRange.Min
                        && selectedFrequency.Max <= Band41LowerFrequencyRange.Max)
                    {
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte, RFDeviceBandCode.EutraBand41LowerPart, Band41LowerFrequencyRange));
                    }
                    else if (selectedFrequency.Min >= Band41UpperFrequencyRange.Min
                             && selectedFrequency.Max <= Band41UpperFrequencyRange.Max)
                    {
                        // Reached when the selection is not within the lower part; e.g. 2580–2680
                        // MHz fits the upper part and gets the whole upper range.
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte, RFDeviceBandCode.EutraBand41UpperPart, Band41UpperFrequencyRange));
                    }
                    else if (selectedFrequency.Min >= Band41LowerFrequencyRange.Min
                             && selectedFrequency.Max >= Band41UpperFrequencyRange.Min)
                    {
                        // This is the straddling case, where the minimum is at or above 2496 and
                        // the maximum at or above 2574. For 2500–2680 MHz it adds lower
                        // 2500–2592.9 and then upper 2574–2680; the maximum is not capped at
                        // 2689.9.
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte,
                                RFDeviceBandCode.EutraBand41LowerPart,
                                new FrequencyRange(selectedFrequency.Min, Band41LowerFrequencyRange.Max)));
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte,
                                RFDeviceBandCode.EutraBand41UpperPart,
                                new FrequencyRange(Band41UpperFrequencyRange.Min, selectedFrequency.Max)));
                    }
                    else
                    {
                        // A minimum below 2496 MHz ends here: the error is traced and the returned
                        // list stays empty.
                        Tracer.Write(
                            TraceCategory.Equipment,
                            TraceEventType.Error,
                            Resources.UnableToHandleBand41TosSelection,
                            selectedFrequency.Min.ToString(),
                            selectedFrequency.Max.ToString());
                    }

                    break;

                case PctelIdentifier.IBFlex:
                    // Whole-band code, with the selection passed through unchanged.
                    frequencyContainers.Add(new FrequencyContainer(
                        ProtocolCode.TdLte,
                        RFDeviceBandCode.EutraBand41,
                        selectedFrequency));
                    break;

                case PctelIdentifier.EX:
                    if (selectedFrequency.Min >= Band41LowerFrequencyRange.Min
                        && selectedFrequency.Max <= Band41LowerFrequencyRange.Max)
                    {
                        // EX only ever scans the lower part; a selection inside it is passed on as
                        // is.
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte,
                                RFDeviceBandCode.EutraBand41LowerPart,
                                selectedFrequency));
                    }
                    else
                    {
                        // Any other selection, e.g. 2580–2680 MHz, is replaced by the full lower
                        // range 2496–2592.9, dropping everything above it.
                        frequencyContainers.Add(
                            new FrequencyContainer(
                                ProtocolCode.TdLte, RFDeviceBandCode.EutraBand41LowerPart, Band41LowerFrequencyRange));
                    }

                    break;

                case PctelIdentifier.EXFlex:
                    frequencyContainers.Add(new FrequencyContainer(
                        ProtocolCode.TdLte, RFDeviceBandCode.EutraBand41, selectedFrequency));
                    break;

                default:
                    // Unknown models are traced as errors yet still get a whole-band container
                    // with the selection.
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Error, Resources.UnableToHandleBand41InPctel, pctelIdentifier);
                    frequencyContainers.Add(new FrequencyContainer(
                        ProtocolCode.TdLte, RFDeviceBandCode.EutraBand41, selectedFrequency));
                    break;
            }

            return frequencyContainers;
        }
    }
}
