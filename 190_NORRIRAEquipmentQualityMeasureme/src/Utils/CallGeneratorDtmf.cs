/*
 * Builds the command strings sent as DTMF for voice-quality calls. Each string is "A", then fields
 * each ended by '#', then a checksum and a final '='. CreateString picks the format from the
 * settings, from the code found in DtmfCodeLookup and from the scheduler's state. Most builders
 * draw a log index from the shared LogIndex singleton. Every builder ends with CalculateCheckSum
 * over all text written so far. When a scheduler is passed, CreateString also stores the drawn
 * index in its StartLogIndex.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Services;

    /// <summary>
    /// The MT call generator DTMF.
    /// </summary>
    public static class CallGeneratorDtmf
    {
        #region Constants and Fields

        /// <summary>
        /// The cancel MT call code.
        /// </summary>
        private const string CancelMtCallCode = "9";

        /// <summary>
        /// The DTMF code lookup.
        /// </summary>
        private static readonly Dictionary<Tuple<VoiceQualityMeasurementType, MosAlgorithmType>, int> DtmfCodeLookup = new Dictionary<Tuple<VoiceQualityMeasurementType, MosAlgorithmType>, int> 
            {
                { new Tuple<VoiceQualityMeasurementType, MosAlgorithmType>(VoiceQualityMeasurementType.Fixed, MosAlgorithmType.PerqualPowerSegPrior), 50 }, 
                { new Tuple<VoiceQualityMeasurementType, MosAlgorithmType>(VoiceQualityMeasurementType.Fixed, MosAlgorithmType.PerqualBGSegV2), 51 }, 
                { new Tuple<VoiceQualityMeasurementType, MosAlgorithmType>(VoiceQualityMeasurementType.Fixed, MosAlgorithmType.PerqualBGSegV3), 52 }, 
                { new Tuple<VoiceQualityMeasurementType, MosAlgorithmType>(VoiceQualityMeasurementType.Fixed, MosAlgorithmType.PerqualED), 50 }
            };

        #endregion

        #region Public Methods

        /// <summary>
        /// The create string.
        /// </summary>
        /// <param name="settings">
        /// The settings.
        /// </param>
        /// <param name="scheduler">
        /// The scheduler.
        /// </param>
        /// <param name="phoneNumber">
        /// The phone number.
        /// </param>
        /// <param name="callDirection">
        /// The call direction.
        /// </param>
        /// <param name="dtmfString">
        /// The dtmf string.
        /// </param>
        /// <param name="logIndex">
        /// The log index.
        /// </param>
        /// <returns>
        /// The create string.
        /// </returns>
        public static bool CreateString(
            NORRIRA.Services.Settings.VoiceQualitySettings settings, 
            VoiceQualityMeasurementScheduler scheduler, 
            string phoneNumber, 
            CallDirection callDirection, 
            out string dtmfString, 
            out int? logIndex)
        {
            // Both outputs start as null so that every early return, including the one-way and
            // failed-lookup cases, leaves them unset.
            dtmfString = null;
            logIndex = null;

            // A one-way call sends no command: the result is true while dtmfString and logIndex
            // stay null, so a true result with a null string means there is nothing to send.
            if (settings.CallType == NORRIRA.Services.VoiceQualityCallType.OneWay)
            {
                return true;
            }

            int measurementType;
            // The key pairs the measurement type with the algorithm taken from the executer label.
            // Only Fixed paired with one of four algorithms is in the table, so any other pair,
            // for example a non-Fixed type, gives the false return below.
            if (!DtmfCodeLookup.TryGetValue(
                new Tuple<VoiceQualityMeasurementType, MosAlgorithmType>(
                    settings.MeasurementType, ((NORRIRA.ServiceModel.Settings.ServiceSettings)settings).ExecuterLabel.Algorithm()), 
                out measurementType))
            {
                return false;
            }

            // Codes from the lookup are 50, 51 or 52, and PerqualED shares 50 with
            // PerqualPowerSegPrior.
            switch (measurementType)
            {
                case 50:
                case 51:
                case 52:
                case 53:
                    // Without a scheduler the UL/DL string is sent with an MO index, which
                    // LogIndex places in 5000 to 9999, and nothing is stored back.
                    if (scheduler == null)
                    {
                        int newLogIndex;
                        dtmfString = CreateUlDlString(measurementType, phoneNumber, out newLogIndex);
                        logIndex = newLogIndex;
                    }
                    else if (scheduler.OrderSent)
                    {
                        int newLogIndex;
                        if (callDirection == CallDirection.In)
                        {
                            dtmfString = CreateMtString(phoneNumber, out newLogIndex);
                        }
                        else
                        {
                            dtmfString = CreateUlDlString(measurementType, phoneNumber, out newLogIndex);
                        }

                        scheduler.StartLogIndex = newLogIndex;
                        logIndex = newLogIndex;
                    }
                    else
                    {
                        int newLogIndex;
                        dtmfString = CreateMtOrderString(measurementType, phoneNumber, scheduler, out newLogIndex);

                        scheduler.StartLogIndex = newLogIndex;
                        logIndex = newLogIndex;
                    }

                    return true;

                case 60:
                case 63:
                    // The duration is cut to whole seconds, so 90.7 s is sent as 90.
                    dtmfString = CreateDlString(measurementType, (int)settings.Duration.TotalSeconds);
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// The create cancel MT call string.
        /// </summary>
        /// <param name="phoneNumber">
        /// The phone number.
        /// </param>
        /// <returns>
        /// The create cancel MT call string.
        /// </returns>
        public static string CreateCancelMtCallString(string phoneNumber)
        {
            // With no number no cancel command is built, and an empty string is returned rather
            // than null.
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return string.Empty;
            }

            // Each '+' becomes '0' before the number is written, so +4912 becomes 04912; the UL/DL
            // and MT order builders make the same swap.
            if (phoneNumber.Contains("+"))
            {
                phoneNumber = phoneNumber.Replace('+', '0');
            }

            var builder = new StringBuilder();
            // Gives A9#<number>#<checksum>=, where 9 is CancelMtCallCode and the checksum covers
            // the text up to and including the second '#'.
            builder.Append("A");
            builder.Append(CancelMtCallCode);
            builder.Append("#");
            builder.Append(phoneNumber);
            builder.Append("#");
            builder.Append(
                CalculateCheckSum(builder.ToString()).ToString(CultureInfo.InvariantCulture));
            builder.Append("=");

            return builder.ToString();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The create MT string.
        /// </summary>
        /// <param name="phoneNumber">
        /// The phone number.
        /// </param>
        /// <param name="logIndex">
        /// The log index.
        /// </param>
        /// <returns>The create MT string.</returns>
        private static string CreateMtString(string phoneNumber, out int logIndex)
        {
            // The MT index lies in 0 to 4999. The phone number only serves as the LogIndex key
            // here, so it is neither rewritten nor written into the string.
            logIndex = LogIndex.Instance.GetNextMtIndex(phoneNumber);
            var builder = new StringBuilder();
            // Gives A<index>#<checksum>=, so index 42 yields "A42#" followed by the checksum of
            // that text and '='.
            builder.Append("A");
            builder.Append(logIndex.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(CalculateCheckSum(builder.ToString()).ToString(CultureInfo.InvariantCulture));
            builder.Append("=");

            // The same built text is traced and then returned, so the trace shows exactly the
            // string handed back.
            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Sending MT Call DTMF String, MT mode: {0}", 
                builder.ToString());

            return builder.ToString();
        }

        /// <summary>
        /// The create DL string.
        /// </summary>
        /// <param name="measurmentType">
        /// The measurment type.
        /// </param>
        /// <param name="callLength">
        /// The call length.
        /// </param>
        /// <returns>
        /// The create DL string.
        /// </returns>
        private static string CreateDlString(int measurmentType, int callLength)
        {
            var builder = new StringBuilder();
            // Gives A<code>#<seconds>#<checksum>=, with no phone number and no log index.
            builder.Append("A");
            builder.Append(measurmentType.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(callLength.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(CalculateCheckSum(builder.ToString()).ToString(CultureInfo.InvariantCulture));
            builder.Append("=");

            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Sending DL Dtmf String, DL mode: {0}", 
                builder.ToString());

            return builder.ToString();
        }

        /// <summary>
        /// The create UL DL string.
        /// </summary>
        /// <param name="measurmentType">
        /// The measurment type.
        /// </param>
        /// <param name="phoneNumber">
        /// The phone number.
        /// </param>
        /// <param name="logIndex">
        /// The log index.
        /// </param>
        /// <returns>
        /// The create UL DL string.
        /// </returns>
        private static string CreateUlDlString(int measurmentType, string phoneNumber, out int logIndex)
        {
            // The MO index is the per-number counter plus 5000, so it lies in 5000 to 9999 and
            // never overlaps an MT index. It is drawn before the '+' swap, so counters stay keyed
            // by the number as given.
            logIndex = LogIndex.Instance.GetNextMoIndex(phoneNumber);

            if (phoneNumber.Contains("+"))
            {
                phoneNumber = phoneNumber.Replace('+', '0');
            }

            var builder = new StringBuilder();
            // Gives A<code>#<number>#<index>#<checksum>=, for example A50#04912#5123# followed by
            // its checksum and '='.
            builder.Append("A");
            builder.Append(measurmentType.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(phoneNumber);
            builder.Append("#");
            builder.Append(logIndex.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(CalculateCheckSum(builder.ToString()).ToString(CultureInfo.InvariantCulture));
            builder.Append("=");

            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Sending UL_DL Dtmf String, UL_DL mode: {0}", 
                builder.ToString());

            return builder.ToString();
        }

        /// <summary>
        /// The create MT order string.
        /// </summary>
        /// <param name="measurmentType">
        /// The measurment type.
        /// </param>
        /// <param name="phoneNumber">
        /// The phone number.
        /// </param>
        /// <param name="scheduler">
        /// The scheduler.
        /// </param>
        /// <param name="logIndex">
        /// The log index.
        /// </param>
        /// <returns>
        /// The create MT order string.
        /// </returns>
        private static string CreateMtOrderString(
            int measurmentType, 
            string phoneNumber, 
            VoiceQualityMeasurementScheduler scheduler, 
            out int logIndex)
        {
            // Unlike the UL/DL string, this order uses an MT index in 0 to 4999 whatever the call
            // direction.
            logIndex = LogIndex.Instance.GetNextMtIndex(phoneNumber);

            if (phoneNumber.Contains("+"))
            {
                phoneNumber = phoneNumber.Replace('+', '0');
            }

            var builder = new StringBuilder();
            // The field order is code, number, index, interval, duration, MT calls, MO calls,
            // loops and then the checksum; changing the order of the appends also changes the
            // checksum.
            builder.Append("A");
            builder.Append(measurmentType.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(phoneNumber);
            builder.Append("#");
            builder.Append(logIndex.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(scheduler.Interval.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(scheduler.Duration.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(scheduler.MTCalls.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(scheduler.MOCalls.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(scheduler.NumberOfLoops.ToString(CultureInfo.InvariantCulture));
            builder.Append("#");
            builder.Append(CalculateCheckSum(builder.ToString()).ToString(CultureInfo.InvariantCulture));
            builder.Append("=");

            Tracer.Write(
                TraceCategory.Main,
                TraceEventType.Verbose,
                "Sending MT Order Dtmf String: {0}", 
                builder.ToString());

            return builder.ToString();
        }

        /// <summary>
        /// The calculate check sum.
        /// </summary>
        /// <param name="dtmfString">
        /// The dtmf string.
        /// </param>
        /// <returns>The calculate check sum.</returns>
        private static int CalculateCheckSum(string dtmfString)
        {
            int length = dtmfString.Length;
            // Each step takes the result modulo 10000, so the running value stays in 0 to 9999 and
            // the long cannot overflow.
            long checkSum = 14715L;

            for (int i = 0; i < length; i++)
            {
                // The factor *10000/100 is exact, so each character adds 100 times its code before
                // the multiply. For "A" (65): (14715 + 6500) * 147 = 3118605, and mod 10000 that
                // is 8605.
                checkSum = ((checkSum + ((dtmfString[i] * 10000L) / 100L)) * 147L)
                           % 10000L;
            }

            // Dividing by 100 keeps the top two digits, giving 0 to 99, so the checksum text has
            // one or two digits; the "A" example returns 86.
            return (int)(100L * checkSum / 10000L);
        }
        #endregion
    }
}
