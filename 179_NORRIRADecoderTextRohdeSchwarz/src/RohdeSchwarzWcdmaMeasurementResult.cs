/*
 * Converts a decoded WCDMA measurement result message into structured text output held by a
 * FormatData instance. The public FormatMessage checks the message type and hands matching
 * messages to the private overload. That overload calls TryDecodeMessage and, only on success,
 * writes scalar fields, nested information elements (IEs) and nested arrays, with each BeginIE,
 * BeginArray and BeginArrayItem closed by its matching End call in reverse order.
 * ConvertTimeDelayToTimespan turns sample counts into time values for the delay fields. Field
 * names come from constants of this class, with unit names appended for measured quantities.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.RohdeSchwarz;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Shared;
using NORRIRA.Equipment.Frames.RohdeSchwarz.Wcdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// Format methods for the Rohde and Schwarz Wcdma measurement results.
    /// </summary>
    [Message(MessageIdentity.RohdeSchwarzWcdmaMeasurementResult)]
    [DisplayName("WCDMA Measurement Result")]
    public static partial class RohdeSchwarzWcdmaMeasurementResult
    {
        /// <summary>
        /// Formats the Rohde and Schwarz Wcdma measurement result, setting variable length array sizes.
        /// </summary>
        /// <param name="message">The Rohde and Schwarz measurement result message</param>
        /// <param name="formatData">The format data class to specify the Rohde and Schwarz message format</param>
        /// <param name="context">The context for the text decoder</param>
        public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            // A true result only means the message had the expected type; if TryDecodeMessage
            // later fails, true is still returned and no fields are added.
            bool isDecoded = false;
            
            // The as cast yields null for a null message or one of another type, so false is
            // returned and nothing is written to formatData.
            NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzWcdmaMeasurementResult msg = message as NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzWcdmaMeasurementResult;
            if (msg != null)
            {
                // The context is passed on, but the private overload does not read it.
                FormatMessage(msg, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }

        /// <summary>
        /// Formats the message.
        /// </summary>
        /// <param name="message">The measurement result message to format.</param>
        /// <param name="formatData">The format.</param>
        /// <param name="context">The context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.RohdeSchwarz.RohdeSchwarzWcdmaMeasurementResult message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            // All output depends on a successful decode; when TryDecodeMessage returns false,
            // formatData is left unchanged.
            if (message.TryDecodeMessage())
            {
                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.UarfcnFieldName, message.Uarfcn);
                // Timestamp is treated as a millisecond count and written as the double that
                // TimeSpan reports for it.
                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.TimestampFieldName, TimeSpan.FromMilliseconds(message.Timestamp).TotalMilliseconds);

                if (message.OptionalDeviceTime.HasValue)
                {
                    // The raw device time is scaled by 40 before output, so a stored value of 25
                    // is written as 1000.
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.DeviceTimeFieldName, message.OptionalDeviceTime.Value * 40);
                }
                else
                {
                    // The device time field is written in both branches, so it always appears,
                    // holding NoneString when there is no value.
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.DeviceTimeFieldName, ApplicationConstants.NoneString);
                }

                // If the value is invalid, output nothing rather than NaN
                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.AveragePSyncCirFieldName + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, message.AveragePSyncCir.IsValid ? message.AveragePSyncCir.ToString(Unit.dBm) : ApplicationConstants.NoneString);

                // Unlike device time, an absent attenuation block is left out entirely rather than
                // written as NoneString.
                if (message.OptionalAttenuation != null)
                {
                    Attenuation att = message.OptionalAttenuation;
                    formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.OptionalAttenuationField, string.Empty);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.AttenuationModeField, att.AttenuationMode);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.AttenuationReasonField, att.AttenuationReason);
                    formatData.EndIE();
                }

                // The time base synchronization block follows the same rule: it is written as a
                // nested IE only when present.
                if (message.OptionalTimeBaseSynchronization != null)
                {
                    TimeBaseSynchronization sync = message.OptionalTimeBaseSynchronization;
                    formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.TimeBaseSynchronizationField, string.Empty);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.TimeBaseSynchronizationModeField, sync.TimeBaseSynchronizationMode);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.EstimatedTimeBaseCorrectionField, sync.EstimatedTimeBaseCorrection);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.TimestampOfLastChangeField, sync.PcTimeStampOfLastChange);
                    formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.ReceiverTemperatureField, sync.ReceiverTemperature);
                    formatData.EndIE();
                }

                // Both null and empty lists skip the array, so no empty array header is written.
                if (message.PCPichCirValues != null && message.PCPichCirValues.Count > 0)
                {
                    formatData.BeginArray(RohdeSchwarzWcdmaMeasurementResult.PCPichCirValuesField, string.Empty);

                    foreach (PCPichCir pichImpulseResponse in message.PCPichCirValues)
                    {
                        // Each PCPichCir entry becomes one array item, closed by the EndArrayItem
                        // after its inner Peaks array.
                        formatData.BeginArrayItem(RohdeSchwarzWcdmaMeasurementResult.PCPichCirValueField);

                        ExtendedScramblingCode extscr = pichImpulseResponse.OptionalExtendedScramblingCode;

                        formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.ExtendedScramblingCode);
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.IndicatorField, extscr.Indicator);

                        // Scrambling code is a 7 bits of the full 10 bits scrambling code.
                        // This value shall be displayed regardless of the extended indicator 
                        // indicates validity (to align with MX Player) 
                        // To make the value to human readability, the 7 bits scrambling code 
                        // need to be divided by 16
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.ScramblingCodeField, extscr.ScramblingCode / 16);
                        formatData.EndIE();

                        // When there is no BCH cell identification, a plain field with NoneString
                        // replaces the IE, so the field name still appears once per item.
                        if (pichImpulseResponse.OptionalBchCellIdentification != null)
                        {
                            BchCellIdentification bchId = pichImpulseResponse.OptionalBchCellIdentification;

                            formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.BchCellIdentificationField);
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.CellIdentityField, bchId.CellIdentity);
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.MobileCountryCodeField, bchId.MobileCountryCode);
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.MobileNetworkCodeField, bchId.MobileNetworkCode);
                            formatData.EndIE();
                        }
                        else
                        {
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.BchCellIdentificationField, ApplicationConstants.NoneString);
                        }

                        // The delay is converted at a sampling rate of 6553600 samples per second,
                        // so 65536 samples gives 0.01 s, written as 10 milliseconds.
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.TimeDelayChannelImpulseResponseSamplesField, ConvertTimeDelayToTimespan(pichImpulseResponse.TimeDelayChannelImpulseResponseSamples, 6553600).TotalMilliseconds);
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.CodePowerValuesCountField, pichImpulseResponse.CodePowerValuesCount);

                        // The raw code powers are a nested array inside the current PCPichCir
                        // item.
                        formatData.BeginArray(RohdeSchwarzWcdmaMeasurementResult.RawCodePowerValuesField, string.Empty);

                        // Each raw code power is its own unnamed array item holding a single
                        // field.
                        foreach (short codePower in pichImpulseResponse.RawCodePowerValues)
                        {
                            formatData.BeginArrayItem(string.Empty);

                            // short.MinValue marks a missing value and is written as NoneString.
                            // Other values are hundredths of a dBm: -8534 becomes "-85.34" and
                            // 1200 becomes "12", because "0.##" drops trailing zeros. The
                            // invariant culture keeps '.' as the decimal separator on every
                            // machine.
                            string rawCodePower = (codePower != short.MinValue) ? string.Format(CultureInfo.InvariantCulture, "{0:0.##}", (double)codePower / 100d) : ApplicationConstants.NoneString;
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.RawCodePowerValueField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, rawCodePower);

                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();

                        // The three power values below are written in dBm with no validity check,
                        // unlike AveragePSyncCir above.
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.InBandPowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponse.InBandPower.ToString(Unit.dBm));

                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.ReceivedSignalCodePowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponse.ReceivedSignalCodePower.ToString(Unit.dBm));

                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.InterferenceSignalCodePowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponse.InterferenceSignalCodePower.ToString(Unit.dBm));

                        // The RMS delay is rounded to at most two decimals with the invariant
                        // culture, so 1.005 is written as "1" or "1.01" depending on double
                        // rounding, and 2.5 as "2.5".
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.RootMeanSquareDelayField, string.Format(CultureInfo.InvariantCulture, "{0:0.##}", pichImpulseResponse.RootMeanSquareDelay));

                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.ReceivedSignalTimeDriftField, pichImpulseResponse.ReceivedSignalTimeDrift);
                        formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.StandardDeviationReceivedSignalTimeDriftField, pichImpulseResponse.StandardDeviationReceivedSignalTimeDrift);

                        // Each peak is one unnamed item in a Peaks array nested inside the current
                        // PCPichCir item.
                        formatData.BeginArray(RohdeSchwarzWcdmaMeasurementResult.PeaksField, string.Empty);

                        foreach (PeakInformation pichImpulseResponsePeak in pichImpulseResponse.Peaks)
                        {
                            formatData.BeginArrayItem(string.Empty);

                            // Peak delays use the same sample-to-time conversion as the item
                            // delay, so 131072 samples is written as 20 milliseconds.
                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.TimeDelayInCirSamplesField, ConvertTimeDelayToTimespan(pichImpulseResponsePeak.TimeDelayInCirSamples, 6553600).TotalMilliseconds);

                            formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.PeakPowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponsePeak.PeakPower.ToString(Unit.dBm));

                            // Both branches open an IE and the single EndIE after them closes
                            // whichever one was opened. When the SCH values are absent, the IE
                            // carries NoneString as its value and has no child fields.
                            if (pichImpulseResponsePeak.OptionalSchPowerValues != null)
                            {
                                formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.OptionalSchPowerValuesField, string.Empty);

                                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.InBandPowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponsePeak.OptionalSchPowerValues.InBandPower.ToString(Unit.dBm));

                                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.PSchCodePowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponsePeak.OptionalSchPowerValues.PSchCodePower.ToString(Unit.dBm));

                                formatData.AddField(RohdeSchwarzWcdmaMeasurementResult.SSchCodePowerField + ExtendsUnit.Name(Unit.dBm) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponsePeak.OptionalSchPowerValues.SSchCodePower.ToString(Unit.dBm));
                            }
                            else
                            {
                                formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.SchPowerValuesField, ApplicationConstants.NoneString);
                            }

                            formatData.EndIE();

                            // If the value is invalid, output nothing rather than none
                            if (pichImpulseResponsePeak.DopplerShift.IsValid)
                            {
                                // Both branches open the Doppler shift IE under the same name,
                                // with either the value in Hz or NoneString. The EndIE right after
                                // closes it before the peak item ends.
                                formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.DopplerShiftField + ExtendsUnit.Name(Unit.Hz) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, pichImpulseResponsePeak.DopplerShift.ToString(Unit.Hz));
                            }
                            else
                            {
                                formatData.BeginIE(RohdeSchwarzWcdmaMeasurementResult.DopplerShiftField + ExtendsUnit.Name(Unit.Hz) + RohdeSchwarzWcdmaMeasurementResult.UnitSuffix, ApplicationConstants.NoneString);
                            }

                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }

                        // The closing order is peak item, Peaks array, then the PCPichCir item,
                        // and after the loop the outer array. Changing this order would leave the
                        // FormatData nesting unbalanced.
                        formatData.EndArray();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// The division is done in single precision, so only about seven significant digits survive
        /// before FromSeconds widens the value to double. For example, 327680 samples at 6553600
        /// gives 0.05 s. A negative sample count gives a negative TimeSpan.
        /// </summary>
        private static TimeSpan ConvertTimeDelayToTimespan(int samples, int samplingRate)
        {
            float timeDelay = (float)samples / (float)samplingRate;
            return TimeSpan.FromSeconds(timeDelay);
        }
    }
}
