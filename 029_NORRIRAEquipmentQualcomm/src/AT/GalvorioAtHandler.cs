/*
 * Reads and sets a modem's radio access technologies and frequency bands through AT commands,
 * building each command from prefix, command and separator members of the base class and parsing
 * the text of the reply. RAT selections are sent as two-digit codes joined into one quoted string,
 * and legacy RAT commands use plain numeric codes. Bands travel as two hexadecimal bitmasks, one
 * for non-LTE and one for LTE, translated both ways through the two static bit-to-band tables. The
 * legacy getters send asynchronously and block on a ManualResetEvent that the response callback
 * sets, waiting at most Timeout.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm.AT
{
    public partial class GalvorioAtHandler : QualcommAtHandler
    {
        /// <summary>
        /// Band masks meaning "no change"; SetBand sends them for an empty mask, and
        /// GetCurrentBands compares each reply field to them as exact strings before parsing it as
        /// hex.
        /// </summary>
        private const string NonLteAnyBandMask = "3FFFFFFF";
        private const string NonLteNoBandChangeBandMask = "40000000";
        private const string LteAnyBandMask = "7FFFFFFFFFFFFFFF";
        private const string LteNoBandChangeBandMask = "40000000";

        /// <summary>
        /// Band by bit value
        /// </summary>
        private static readonly Dictionary<long, Band> BitValueToNonLteBand = new Dictionary<long, Band>
        {
            { 0x80000, Gsm.Band850 },
            { 0x80, Gsm.Band1800 },
            { 0x100, Gsm.BandE900 },
            { 0x200, Gsm.BandP900 },
            { 0x200000, Gsm.Band1900 },
            { 0x400000, Wcdma.BandI },
            { 0x800000, Wcdma.BandII },
            { 0x4000000, Wcdma.BandV },
            { 0x8000000, Wcdma.BandVI },
            { 0x4000000000000L, Wcdma.BandIX },
            { 0x2000000000000L, Wcdma.BandVIII },
            { 0x01, Cdma.Bc0 },
            { 0x04, Cdma.Bc1 },
            { 0x08, Cdma.Bc2 },
            { 0x10, Cdma.Bc3 },
            { 0x20, Cdma.Bc4 },
            { 0x40, Cdma.Bc5 },
            { 0x400, Cdma.Bc6 },
            { 0x800, Cdma.Bc7 },
            { 0x1000, Cdma.Bc8 },
            { 0x2000, Cdma.Bc9 },
            { 0x4000, Cdma.Bc10 },
            { 0x8000, Cdma.Bc11 },
            { 0x10000000, Cdma.Bc12 },
            { 0x20000000, Cdma.Bc14 },
            { 0x80000000L, Cdma.Bc15 },
        };

        /// <summary>
        /// Band by bit value
        /// </summary>
        private static readonly Dictionary<long, Band> BitValueToLteBand = new Dictionary<long, Band>
        {
            { 0x01, Lte.Band1 },
            { 0x02, Lte.Band2 },
            { 0x04, Lte.Band3 },
            { 0x08, Lte.Band4 },
            { 0x10, Lte.Band5 },
            { 0x40, Lte.Band7 },
            { 0x80, Lte.Band8 },
            { 0x800, Lte.Band17 },
            { 0x80000, Lte.Band20 }
        };

        /// <summary>
        /// RAT codes as they appear in the RAT command; GetString pads each to two digits, so Gsm
        /// is sent as "01" and NoChange as "99".
        /// </summary>
        internal enum Rat
        {
            Automatic = 0,
            Gsm = 1,
            Wcdma = 2,
            Lte = 3,
            Cdma = 4,
            Tdscdma = 5,
            Wimax = 6,
            Evdo = 7,
            NoChange = 99
        };

        /// <summary>
        /// Codes used by the legacy selection command, sent and parsed as plain integers without
        /// padding.
        /// </summary>
        internal enum RatLegacy
        {
            Automatic = 2,
            GSM = 13,
            WCDMA = 14,
            NoChange = 16,
        }

        /// <summary>
        /// All command traffic goes through the port layer handed to the base handler.
        /// </summary>
        public GalvorioAtHandler(IPortLayer portLayer) :
            base(portLayer)
        {
        }

        /// <summary>
        /// Joins the two-digit codes of all list items into one string, with the last item first.
        /// </summary>
        internal static string GetRatString(List<Rat> rat)
        {
            // Each code is put in front of the text built so far, so [Lte, Gsm] gives "03" and
            // then "0103".
            return rat.Aggregate(String.Empty, (current, ratItem) => GetString(ratItem) + current);
        }

        /// <summary>
        /// Pads the numeric code with a leading zero when it has an odd number of digits, so Lte
        /// (3) becomes "03" and NoChange (99) stays "99".
        /// </summary>
        internal static string GetString(Rat rat)
        {
            string ratStr = ((int)rat).ToString(CultureInfo.InvariantCulture);
            if ((ratStr.Length % 2) == 1)
            {
                ratStr = "0" + ratStr;
            }
            return ratStr;
        }

        /// <summary>
        /// Returns the plain decimal code, for example "14" for WCDMA.
        /// </summary>
        internal static string GetStringLegacy(RatLegacy rat)
        {
            string ratStr;
            int value = (int)rat;
            ratStr = value.ToString(CultureInfo.InvariantCulture);
            return ratStr;
        }

        /// <summary>
        /// Returns true only when the modem answers the set command with an OK status frame.
        /// </summary>
        internal virtual bool SetRat(List<Rat> rat)
        {
            var command = new StringBuilder();
            command.Append(SetPrefix);
            command.Append(RatCommand);
            command.Append(AssignCharacter);
            command.Append(QuoteCharacter);
            command.Append(GetRatString(rat));
            command.Append(QuoteCharacter);
            command.Append(QuoteCharacter);
            command.Append(QuoteCharacter);
            return SendCommandCheckStatusResponse(command.ToString(), FirstIndex);
        }

        /// <summary>
        /// Sends the legacy code from GetStringLegacy between quote characters and reports whether
        /// the modem answered OK.
        /// </summary>
        internal bool SetRatLegacy(RatLegacy rat)
        {
            var command = new StringBuilder();
            command.Append(SetPrefix);
            command.Append(SelRatCommand);
            command.Append(QuoteCharacter);
            command.Append(GetStringLegacy(rat));
            command.Append(QuoteCharacter);
            command.Append(QuoteCharacter);
            return SendCommandCheckStatusResponse(command.ToString(), FirstIndex);
        }

        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal virtual List<Rat> GetCurrentRat()
        {
            // The result stays empty when the reply lacks the expected info prefix.
            var rat = new List<Rat>();
            int startIndex = FirstIndex;

            string responseBody = SendCommandGetResponseBody(RatCommand + QuestionCharacter);
            if (responseBody.Contains(RatCommand + InfoSeparatorCharacter))
            {
                // The RAT list is the text between the first pair of double quotes in the reply
                // body.
                startIndex = responseBody.IndexOf('"') + 1;
                int endIndex = responseBody.IndexOf('"', startIndex);
                string ratText = responseBody.Substring(startIndex, endIndex - startIndex);

                // Splits the quoted text into two-digit pairs, so "0201" yields "02" and "01",
                // which GetRats turns into Wcdma and Gsm.
                IEnumerable<string> ratTexts = from Match m in Regex.Matches(ratText, @"\d\d") select m.Value;
                rat.AddRange(GetRats(ratTexts));
            }
            return rat;
        }

        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal RatLegacy GetCurrentRatLegacy()
        {
            // The callback may run on another thread, so the caller blocks on this event until a
            // matching reply arrives or Timeout passes.
            var responseEvent = new ManualResetEvent(false);
            // Stays Automatic when no matching reply arrives in time or the code does not parse.
            RatLegacy rat = RatLegacy.Automatic;
            try
            {
                var response = string.Empty;
                SendCommandDoActionOnBody(
                    SelRatCommand + QuestionCharacter,
                    FirstIndex,
                    (selratResponse) =>
                    {
                        response = selratResponse;
                        // Only a reply carrying the legacy command's info prefix is parsed and
                        // releases the wait; other bodies are ignored.
                        if (response.Contains(SelRatCommand + InfoSeparatorCharacter))
                        {
                            // The code is the text between the first colon and the next comma, so
                            // a reply reading ":14,..." gives 14, which maps to WCDMA.
                            int startIndex = response.IndexOf(':') + 1;
                            int endIndex = response.IndexOf(',', startIndex);
                            string ratText = response.Substring(startIndex, endIndex - startIndex);

                            int ratId;
                            if (int.TryParse(ratText, out ratId))
                            {
                                rat = (RatLegacy)ratId;
                            }

                            responseEvent.Set();
                        }
                    });

                // A timeout is not reported; the method simply returns whatever value rat holds.
                responseEvent.WaitOne((int)Timeout.TotalMilliseconds, false);
            }
            finally
            {
                if (responseEvent != null)
                {
                    ((IDisposable)responseEvent).Dispose();
                }
            }

            return rat;
        }

        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<string> GetSupportedRatsLegacy()
        {
            // Collects the raw code strings; unlike GetSupportedRatStates, no mapping to an enum
            // takes place here.
            var responseEvent = new ManualResetEvent(false);
            var supportedIndexes = new List<string>();
            
            SendCommand(SelRatCommand + TestCharacter, (response) =>
                {
                    // A failed or missing response still reaches the Set call below, so the caller
                    // does not wait out the full timeout.
                    if (response != null && response.Executed)
                    {
                        foreach (var responseFrame in response.Responses)
                        {
                            var genericResponse = responseFrame as GenericResponseFrame;
                            if (genericResponse != null && genericResponse.Body.Contains(SelRatCommand + InfoSeparatorCharacter))
                            {
                                // The supported codes are the text inside the first parentheses,
                                // with SubsetSeparator removed and the rest split on
                                // InfoSeparatorCharacter.
                                int startIndex = genericResponse.Body.IndexOf('(') + 1;
                                int endIndex = genericResponse.Body.IndexOf(')');
                                string[] indexes = genericResponse.Body.Substring(startIndex, endIndex - startIndex)
                                    .Replace(SubsetSeparator, String.Empty)
                                    .Split(InfoSeparatorCharacter);
                                foreach (var index in indexes)
                                {
                                    supportedIndexes.Add(index);
                                }
                            }
                        }
                    }

                    // Set after all frames have been read so the wait below returns as soon as the
                    // callback finishes.
                    responseEvent.Set();
                });
            
            responseEvent.WaitOne((int)Timeout.TotalMilliseconds, false);

            return supportedIndexes;
        }

        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal virtual List<Rat> GetSupportedRatStates()
        {
            // Parses the same parenthesized list as the legacy query, but keeps only codes that
            // GetRats can map to Rat.
            string responseBody = SendCommandGetResponseBody(RatCommand + TestCharacter);
            if (responseBody.Contains(RatCommand + InfoSeparatorCharacter))
            {
                int startIndex = responseBody.IndexOf('(') + 1;
                int endIndex = responseBody.IndexOf(')');
                string[] ratIndexes = responseBody.Substring(startIndex, endIndex - startIndex)
                    .Replace(SubsetSeparator, String.Empty)
                    .Split(InfoSeparatorCharacter);
                return new List<Rat>(GetRats(ratIndexes));
            }

            return new List<Rat>();
        }

        [SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Catch em' all")]
        internal virtual List<Band> GetCurrentBands()
        {
            // Any exception is traced as critical and returns the bands gathered so far, which may
            // be an empty list.
            var bands = new List<Band>();

            try
            {
                string responseBody = SendCommandGetResponseBody(BandCommand + QuestionCharacter);
                if (responseBody.Contains(BandCommand + InfoSeparatorCharacter))
                {
                    // The reply is split on InfoSeparatorCharacter: field 1 holds the non-LTE mask
                    // and field 4 the LTE mask, both in hex.
                    string nonLteArg = responseBody.Split(InfoSeparatorCharacter)[1];
                    string lteArg = responseBody.Split(InfoSeparatorCharacter)[4];

                    // A "no change" mask is reported as every band in the matching table instead
                    // of being decoded.
                    if (nonLteArg == NonLteNoBandChangeBandMask)
                    {
                        bands.AddRange(BitValueToNonLteBand.Values);
                    }
                    else
                    {
                        // For example, a non-LTE mask of 480000 has bits 0x80000 and 0x400000 set,
                        // giving Gsm.Band850 and Wcdma.BandI.
                        bands.AddRange(GetMatchingBands(long.Parse(nonLteArg, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture),
                                                        BitValueToNonLteBand,
                                                        (t) => t != Lte.TechnologyDescriptor));
                    }

                    if (lteArg == LteNoBandChangeBandMask)
                    {
                        bands.AddRange(BitValueToLteBand.Values);
                    }
                    else
                    {
                        bands.AddRange(GetMatchingBands(long.Parse(lteArg, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture),
                                                        BitValueToLteBand,
                                                        (t) => t == Lte.TechnologyDescriptor));
                    }
                }
            }
            catch (Exception exc)
            {
                Tracer.Write(TraceCategory.IO, TraceEventType.Critical, string.Format(CultureInfo.InvariantCulture, Strings.Qmiat_GetCurrentBandsError, exc), new object[0]);
            }

            return bands;
        }

        internal virtual bool SetBand(IEnumerable<BandDescriptor> bandDescriptors)
        {
            // Each requested band adds its bit to the mask of its technology; a band missing from
            // the tables adds 0 because GetValue returns the default.
            long nonLteBandMask = 0;
            long lteBandMask = 0x00;
            foreach (var bandDescriptor in bandDescriptors)
            {
                if (bandDescriptor.TechnologyDescriptor == Lte.TechnologyDescriptor)
                {
                    lteBandMask |= GetValue(bandDescriptor, BitValueToLteBand);
                }
                else
                {
                    nonLteBandMask |= GetValue(bandDescriptor, BitValueToNonLteBand);
                }
            }

            var command = new StringBuilder();
            command.Append(SetPrefix);
            command.Append(BandCommand);
            command.Append(AssignCharacter);
            // An empty mask is replaced by the "no change" value; otherwise it is written as 16
            // uppercase hex digits, so LTE Band1 plus Band3 (0x05) becomes "0000000000000005".
            command.Append(nonLteBandMask == 0 ? NonLteNoBandChangeBandMask : nonLteBandMask.ToString(@"X16", CultureInfo.InvariantCulture));
            command.Append(InfoSeparatorCharacter);
            command.Append(lteBandMask == 0 ? LteNoBandChangeBandMask : lteBandMask.ToString(@"X16", CultureInfo.InvariantCulture));
            // SubsetSeparator is appended after the LTE mask to end the argument list.
            command.Append(SubsetSeparator);
            return SendCommandCheckStatusResponse(command.ToString(), FirstIndex);
        }

        internal virtual IEnumerable<Band> GetSupportedBands()
        {
            List<Band> bands = new List<Band>();

            string responseBody = SendCommandGetResponseBody(BandCommand + TestCharacter);
            if (responseBody.Contains(BandCommand + InfoSeparatorCharacter))
            {
                // Captures the contents of the first two parenthesized groups of the test reply,
                // the non-LTE group first and the LTE group second.
                const string regex = @"\((?'nonLteBands'((((-?\d+),((-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+)|0))|(-?\d+)))+)\),"
                                   + @"\((?'lteBands'((((-?\d+),((-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+),(-?\d+)|0))|(-?\d+)))+)\)";
                Match match = new Regex(regex).Match(responseBody);
                if (match.Success)
                {
                    string nonLteMasks = match.Groups[@"nonLteBands"].ToString();
                    string lteMasks = match.Groups[@"lteBands"].ToString();

                    // Each captured group is reduced to one mask before being matched against the
                    // table for its technology.
                    long nonLteMask = MergeBandMasks(nonLteMasks);
                    bands.AddRange(GetMatchingBands(nonLteMask,
                                                    BitValueToNonLteBand,
                                                    (t) => t != Lte.TechnologyDescriptor));
                    long lteMask = MergeBandMasks(lteMasks);
                    bands.AddRange(GetMatchingBands(lteMask,
                                                    BitValueToLteBand, 
                                                    (t) => t == Lte.TechnologyDescriptor));
                }
                else
                {
                    // An unexpected reply layout is only traced, and an empty list is returned.
                    Tracer.Write(TraceCategory.IO, TraceEventType.Warning, Strings.Qmiat_BandsResolve, responseBody);
                }
            }

            return bands;
        }

        /// <summary>
        /// Splits the text on "),(" and parses the first comma-separated field of each piece as
        /// hexadecimal, adding the results, so "80,1),(100,2" gives 0x80 + 0x100 = 0x180.
        /// </summary>
        private static long MergeBandMasks(string z)
        {
            long res = 0;
            string[] bandArguments = z.Split(new [] { "),(" }, StringSplitOptions.None);
            for (int idx = 0; idx < bandArguments.Count(); idx++)
            {
                var arg = bandArguments[idx].Split(new char[] { ',' })[0];
                // Digits are read as hex even though the regex matches only decimal digits, so
                // "10" counts as 0x10 (16).
                res += long.Parse(arg, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }

            return res;
        }

        /// <summary>
        /// Any reply other than a status frame, including none, counts as failure.
        /// </summary>
        private bool SendCommandCheckStatusResponse(string command, int index)
        {
            var statusResponse = SendCommandGetResponse(command, index) as StatusResponseFrame;
            if (statusResponse == null)
            {
                return false;
            }
            return statusResponse.Status == StatusResponseFrame.ATStatus.Ok;
        }

        /// <summary>
        /// Unparsable or undefined codes are traced as warnings and skipped, so the result can be
        /// shorter than the input.
        /// </summary>
        private static IEnumerable<Rat> GetRats(IEnumerable<string> ratTexts)
        {
            List<Rat> rat = new List<Rat>();
            foreach (var ratText in ratTexts)
            {
                bool knownRat = false;
                int ratId;
                if (int.TryParse(ratText, out ratId))
                {
                    if (Enum.IsDefined(typeof(Rat), ratId))
                    {
                        rat.Add((Rat)ratId);
                        knownRat = true;
                    }
                }

                if (!knownRat)
                {
                    Tracer.Write(TraceCategory.IO, TraceEventType.Warning, Strings.Qmiat_UnexpectedRatMessage, ratText);
                }
            }
            return rat;
        }

        /// <summary>
        /// True when the mask and the bit share a set bit, for example 0x480000 against 0x400000.
        /// </summary>
        private static bool IsEnabled(long bitMask, long bitValue)
        {
            return (bitMask & bitValue) > 0;
        }

        /// <summary>
        /// Yields the table bands whose bit is set in the mask and whose technology passes the
        /// constraint.
        /// </summary>
        private static IEnumerable<Band> GetMatchingBands(long bandMask, Dictionary<long, Band>  bandMap, Func<TechnologyDescriptor, bool> constraint)
        {
            return from bandInfo in bandMap
                   where constraint(bandInfo.Value.TechnologyDescriptor) && IsEnabled(bandMask, bandInfo.Key)
                   select bandInfo.Value;
        }

        /// <summary>
        /// Looks up the table key of the band whose descriptor equals the given one; 0 when none
        /// does, which leaves an OR-ed mask unchanged.
        /// </summary>
        private static long GetValue(BandDescriptor bandDescriptor, Dictionary<long, Band> bands)
        {
            return (from band in bands
                    where band.Value.Descriptor == bandDescriptor
                    select band.Key).FirstOrDefault();
        }
    }
}
