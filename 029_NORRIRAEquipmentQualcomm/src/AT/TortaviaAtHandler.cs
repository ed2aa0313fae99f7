/*
 * Sets and reads the radio access technology preference of a Tortavia modem over AT commands,
 * translating between the Rat enum and six-character codes through RatLookup. SetRat appends the
 * code for the chosen Rat to the system selection preference command and checks the reply for an
 * OK status. GetCurrentRat and GetSupportedRats both send the real-time system information command
 * and take the code from characters 7 to 12 of a ZSNT reply. Both block on a ManualResetEvent for
 * at most Timeout and fall back to GsmAndWcdma.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm.AT
{
    public partial class TortaviaAtHandler : QualcommAtHandler
    {
        /// <summary>
        /// Each member maps to exactly one code in RatLookup; GsmAndWcdma, the first member and so
        /// default(Rat), doubles as the fallback whenever a reply can't be read.
        /// </summary>
        internal enum Rat
        {
            GsmAndWcdma,
            GsmAndWcdmaGsmPreferred,
            GsmAndWcdmaWcdmaPreferred,
            GsmOnly,
            WcdmaOnly
        }

        public TortaviaAtHandler(IPortLayer portLayer) : base(portLayer)
        {
        }

        internal virtual bool SetRat(Rat rat)
        {
            var atCommand = BuildRatCommand(rat);
            // SetRat returns true only when the reply is a StatusResponseFrame with OK; any other
            // frame type or status gives false.
            var result = SendCommandGetResponse(atCommand.ToString(), 0);
            var rst = result as StatusResponseFrame;

            return rst != null && rst.Status == StatusResponseFrame.ATStatus.OK;
        }

        internal virtual Rat GetCurrentRat()
        {
            var currentRat = Rat.GsmAndWcdma;
            var done = new ManualResetEvent(false);
            SendCommandDoActionOnBody(AtCommandLibrary.GetRealTimeSystemInformation,
                0, zsntResponse =>
                {
                    // Lines without ZSNT are skipped without setting the event, so if none arrives
                    // the wait runs the full Timeout and GsmAndWcdma is returned.
                    if (!zsntResponse.Contains("ZSNT"))
                        return;

                    currentRat = ParseResponseAndGetRat(zsntResponse);
                    done.Set();
                });

            done.WaitOne((int)Timeout.TotalMilliseconds);

            return currentRat;
        }

        internal virtual Rat GetSupportedRats()
        {
            var supportedRat = Rat.GsmAndWcdma;
            var done = new ManualResetEvent(false);
            SendCommand(AtCommandLibrary.GetRealTimeSystemInformation, response =>
            {
                if (response != null)
                {
                    if (response.Executed)
                    {
                        supportedRat = ParseResponsesAndGetSupportedRat(response);
                    }
                }
                // The event is set even for a null or unexecuted response, so the caller returns
                // at once with the default instead of waiting out Timeout.
                done.Set();
            });

            done.WaitOne((int)Timeout.TotalMilliseconds);
			
            return supportedRat;
        }

        private static StringBuilder BuildRatCommand(Rat rat)
        {
            var result = new StringBuilder();
            result.Append(AtCommandLibrary.SetSystemSelectionPreferences);
            // Reverse lookup over the dictionary: GsmOnly gives the key "0,1000", so the command
            // becomes SetSystemSelectionPreferences followed by "0,1000".
            var cmd = RatLookup.FirstOrDefault(x => x.Value == rat).Key;
            result.Append(cmd);
            return result;
        }

        private static Rat ParseResponseAndGetRat(string response)
        {
            var rat = Rat.GsmAndWcdma;
            if (response.Length >= 13)
            {
                // The code sits at characters 7 to 12, hence the 13-character minimum; an unknown
                // code makes TryGetValue write default(Rat), which is GsmAndWcdma again.
                var ratString = response.Substring(7, 6);
                RatLookup.TryGetValue(ratString, out rat);
            }

                return rat;
        }

        private static Rat ParseResponsesAndGetSupportedRat(ATResponse response)
        {
            var supportedRat = Rat.GsmAndWcdma;

            // Every ZSNT frame is parsed in turn, so when several are present the last readable
            // one decides the result.
            foreach (var frame in response.Responses)
            {
                var genericFrame = frame as GenericResponseFrame;
                if (genericFrame != null)
                {
                    // Check if the response belongs to ZSNT
                    if (genericFrame.Body.Contains("ZSNT") && genericFrame.Body.Length >= 13)
                    {
                        var catCode = genericFrame.Body.Substring(7, 6);
                        RatLookup.TryGetValue(catCode, out supportedRat);
                    }
                }
            }

            return supportedRat;
        }

        /// <summary>
        /// Built on first use and then cached in the static ratLookup field.
        /// </summary>
        private static Dictionary<string, Rat> RatLookup
        {
            get
            {
                var lookup = ratLookup;
                if (lookup == null)
                {
                    lookup = new Dictionary<string, Rat>();
                    lookup.Add("0,0000", Rat.GsmAndWcdma);
                    lookup.Add("0,2000", Rat.GsmAndWcdmaGsmPreferred);
                    lookup.Add("0,2100", Rat.GsmAndWcdmaWcdmaPreferred);
                    lookup.Add("0,1000", Rat.GsmOnly);
                    lookup.Add("4,0000", Rat.WcdmaOnly);
                    ratLookup = lookup;
                }
                return lookup;
            }
        }
        static Dictionary<string, Rat> ratLookup;
    }
}
