/*
 * Sends Sierra-specific AT commands through the inherited handler and turns their text replies
 * into typed results: radio access technology (RAT) selection, band lists and band locks, PDP
 * context activation, USB PID, public IPv4 address and modem unlock. Most queries send a command
 * with SendCommand, parse the reply frames in a callback, and block on a ManualResetEvent until
 * the callback signals or the handler's Timeout passes. Other methods hand their result to a
 * caller-supplied action instead. Band data flows through three lazily built static tables: one
 * maps index strings from "!BAND=?" to band lists, and two map bit masks to single GSM/WCDMA or
 * LTE bands, used both to build "!BAND=" lock masks and to decode masks read back. A band lock is
 * applied only when DefineBandLock succeeds before SetBandLock is sent.
 */
namespace NORRIRA.Equipment.Qualcomm.AT
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Business;
    using Core.Trace;
    using Equipment.AT;
    using Equipment.Framework;

    /// <summary>
    /// AT Handler: used to communicate with the phone through its serial ports.
    /// Supported commands can be found in Sierra_AT_Command.pdf
    /// </summary>
    public class SierraAtHandler : QualcommAtHandler
    {
        /// <summary>
        /// Compared with the activated group of a "!SCACT:" reply; only this exact text counts as
        /// active, so "0" or any other digits mean inactive.
        /// </summary>
        private const string PdpContextActivatedString = "1";
        /// <summary>
        /// These group names are shared by PdpContextActivatedResponseRegex and the group lookups
        /// in CheckPdpContextActivation, so a rename must change both together.
        /// </summary>
        private const string RegexGroupActivated = "activated";
        private const string RegexGroupCid = "cid";
        private const string PdpContextActivationStatusQuery = "!SCACT?";
        private const string EnableAccessCommand = "!ENTERCND=";
        private const string DeviceInfoQuery = "!UDINFO?";
        /// <summary>
        /// Prefix used by SetNewPid; the PID text is appended with no separator or quoting.
        /// </summary>
        private const string SetPidCommand = "!UDPID=";
        /// <summary>
        /// Prefix used by UnlockModem; the model name is appended directly after the equals sign.
        /// </summary>
        private const string UnlockModemCommand = "!unlock=";
        private const string GetPublicIPv4AddressCommand = "!dx?wwan,IPv4Addr";

        /// <summary>
        /// Backing fields for the lazily built tables below; they are static, so one copy is built
        /// on first access and shared by every handler instance.
        /// </summary>
        private static Dictionary<string, IEnumerable<Band>> bands;
        private static Dictionary<ulong, Band> gsmWcdmaBands;
        private static Dictionary<ulong, Band> lteBands;

        /// <summary>
        /// PDP Context regex: Example !SCACT: 1,1
        /// Assumed: First number is cid (Context Identifier), Second number is the activation status (0 = deactivated, 1 = activated).
        /// </summary>
        private static readonly Regex PdpContextActivatedResponseRegex =
            new Regex("^\\!SCACT:\\s(?<" + RegexGroupCid + ">\\d+),(?<" + RegexGroupActivated + ">\\d+)$", RegexOptions.Compiled);

        /// <summary>
        /// Ip address regex.
        /// </summary>
        private static readonly Regex IpAddressRegex = new Regex(@"(?<ipaddress>\d{1,3}\.\d{1,3}\.\d{1,3}\.\d{1,3})\s+IPv4 Address", RegexOptions.Compiled);

        /// <summary>
        /// Initializes a new instance of the <see cref="SierraAtHandler"/> class.
        /// </summary>
        /// <param name="portLayer">Port Layer.</param>
        public SierraAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }

        /// <summary>
        /// Enumerates AT Handler RAT hex values
        /// </summary>
        internal enum Rat
        {
            /// <summary>
            /// Quad Band/Auto
            /// </summary>
            Automatic = 0x00,

            /// <summary>
            /// WCDMA 3G Only
            /// </summary>
            Umts3GOnly = 0x01,

            /// <summary>
            /// GSM 2G Only
            /// </summary>
            Gsm2GOnly = 0x02,

            /// <summary>
            /// WCDMA 3G Preferred
            /// </summary>
            Umts3GPreferred = 0x03,

            /// <summary>
            /// GSM 2G Preferred
            /// </summary>
            Gsm2GPreferred = 0x04,

            /// <summary>
            /// GSM-UMTS
            /// </summary>
            GsmUmtsOnly = 0x05,

            /// <summary>
            /// LTE Only
            /// </summary>
            LteOnly = 0x06,

            /// <summary>
            /// GSM-UMTS-LTE
            /// </summary>
            GsmUmtsLte = 0x07,

            /// <summary>
            /// CDMA-HRPD-GSM-UMTS-LTE
            /// </summary>
            CdmaHrpdGsmUmtsLte = 0x08,

            /// <summary>
            /// CDMA Only
            /// </summary>
            CdmaOnly = 0x09,

            /// <summary>
            /// HRPD Only
            /// </summary>
            HrpdOnly = 0x0A,

            /// <summary>
            /// Hybrid-CDMA-HRPD
            /// </summary>
            HybridCdmaHrpd = 0x0B,

            /// <summary>
            /// CDMA-LTE
            /// </summary>
            CdmaLte = 0x0C,

            /// <summary>
            /// HRPD-LTE
            /// </summary>
            HrpdLte = 0x0D,

            /// <summary>
            /// CDMA-HRPD-LTE
            /// </summary>
            CdmaHrpdLte = 0x0E,

            /// <summary>
            /// CDMA-GSM-UMTS
            /// </summary>
            CdmaGsmUmts = 0x0F,

            /// <summary>
            /// CDMA-HRPD-GSM-UMTS
            /// </summary>
            CdmaHrpdGsmUmts = 0x10,

            /// <summary>
            /// UMTS-LTE
            /// </summary>
            UmtsLte = 0x11,

            /// <summary>
            /// GSM-LTE
            /// </summary>
            GsmLte = 0x12
        }

        /// <summary>
        /// Maps band index strings to the bands they enable. Keys compare case-sensitively, so "ff"
        /// and "FF" are separate entries. A null value ("ff", "FFFF3FFFFFFF") or an empty list
        /// means no fixed band list. GetSupportedBands drops both, GetBand skips null values, and
        /// GetCurrentBands returns the stored value unless one of its special keys was handled
        /// first.
        /// </summary>
        private static Dictionary<string, IEnumerable<Band>> AllBands
        {
            get
            {
                if (bands == null)
                {
                    // Dictionary.Add throws on a duplicate key, so any new entry needs a key that
                    // is distinct in exact case.
                    bands = new Dictionary<string, IEnumerable<Band>>();
                    bands.Add("ff", null);
                    bands.Add("01", new List<Band> { Wcdma.BandI });
                    bands.Add("08", new List<Band> { Wcdma.BandV, Wcdma.BandII });
                    bands.Add("03", new List<Band> { Gsm.BandE900, Gsm.Band1800 });
                    bands.Add("0F", new List<Band> { Gsm.Band850, Gsm.Band1900 });
                    // Empty lists mark keys without bands of their own; GetCurrentBands expands
                    // several of them ("FF", "F0", "1F", "FF78", "FF80") to every supported band
                    // of one technology.
                    bands.Add("FF", new List<Band>());
                    bands.Add("03800001", new List<Band> { Wcdma.BandI, Gsm.BandE900, Gsm.Band1800 });
                    bands.Add("C001E601", new List<Band> { Wcdma.BandV, Wcdma.BandII, Gsm.Band850, Gsm.Band1900 });
                    bands.Add("1F", new List<Band>());
                    bands.Add("C000C000", new List<Band> { Wcdma.BandV, Wcdma.BandI });
                    bands.Add("CA004001", new List<Band> { Wcdma.BandVI, Wcdma.BandI });
                    bands.Add("C20C0001", new List<Band> { Wcdma.BandV, Wcdma.BandI, Gsm.BandE900, Gsm.Band1800 });
                    bands.Add("0180009F", new List<Band> { Wcdma.BandVIII, Wcdma.BandI, Gsm.BandE900, Gsm.Band1800 });
                    bands.Add("UNKNOWN_BAND_1", new List<Band> { Wcdma.BandVIII, Wcdma.BandI });
                    bands.Add("UNKNOWN_BAND_2", new List<Band> { Wcdma.BandI });
                    bands.Add("UNKNOWN_BAND_3", new List<Band> { Wcdma.BandII, Wcdma.BandV });
                    bands.Add("UNKNOWN_BAND_4", new List<Band> { Gsm.BandE900, Gsm.BandP900, Gsm.Band1800 });
                    bands.Add("UNKNOWN_BAND_5", new List<Band> { Gsm.Band1900, Gsm.Band850 });
                    bands.Add("UNKNOWN_BAND_6", new List<Band> { Wcdma.BandI, Gsm.BandE900, Gsm.BandP900, Gsm.Band1800 });
                    bands.Add("UNKNOWN_BAND_10", new List<Band> { Wcdma.BandV, Wcdma.BandII, Gsm.Band1900, Gsm.Band850 });
                    bands.Add("FF78", new List<Band>());
                    bands.Add("FFFF3FFFFFFF", null);
                    bands.Add("40000001", new List<Band> { Lte.Band3 });
                    bands.Add("FF80", new List<Band>());
                    bands.Add("F0", new List<Band>());
                    bands.Add("UNKNOWN_BAND_7", new List<Band> { Wcdma.BandI, Lte.Band3 });
                    bands.Add("08000000", new List<Band> { Wcdma.BandV });
                    bands.Add("UNKNOWN_BAND_8", new List<Band> { Wcdma.BandI, Wcdma.BandV, Lte.Band3 });
                    bands.Add("UNKNOWN_BAND_9", new List<Band> { Wcdma.BandV, Lte.Band3 });
                }

                return bands;
            }
        }

        /// <summary>
        /// Maps GSM/WCDMA mask bits to bands. GetGWBitMask ORs keys together to build a lock mask
        /// and AddGWBands ANDs each key against a parsed mask to decode one, so every key must stay
        /// a bit pattern rather than an index.
        /// </summary>
        private static Dictionary<ulong, Band> AllGsmWcdmaBands
        {
            get
            {
                if (gsmWcdmaBands == null)
                {
                    gsmWcdmaBands = new Dictionary<ulong, Band>();
                    // This key holds two bits (0x1 and 0x2), so AddGWBands reports this band if
                    // either bit is set, and GetGWBitMask sets both bits for it.
                    gsmWcdmaBands.Add(0x0000000000000003, CdmaOne.AmericanCellular);
                    gsmWcdmaBands.Add(0x0000000000000004, CdmaOne.AmericanPcs);
                    gsmWcdmaBands.Add(0x0000000000000080, Gsm.Band1800);
                    gsmWcdmaBands.Add(0x0000000000000100, Gsm.BandE900);
                    gsmWcdmaBands.Add(0x0000000000000200, Gsm.BandP900);
                    gsmWcdmaBands.Add(0x0000000000080000, Gsm.Band850);
                    gsmWcdmaBands.Add(0x0000000000200000, Gsm.Band1900);
                    gsmWcdmaBands.Add(0x0000000000400000, Wcdma.BandI);
                    gsmWcdmaBands.Add(0x0000000000800000, Wcdma.BandII);
                    gsmWcdmaBands.Add(0x0000000002000000, Wcdma.BandX);
                    gsmWcdmaBands.Add(0x0000000004000000, Wcdma.BandV);
                    gsmWcdmaBands.Add(0x0000000008000000, Wcdma.BandVI);
                    gsmWcdmaBands.Add(0x0002000000000000, Wcdma.BandVIII);
                }

                return gsmWcdmaBands;
            }
        }

        /// <summary>
        /// Maps LTE mask bits to bands; band n sits on bit n−1, e.g. Band1 on 0x1, Band17 on
        /// 0x10000 (bit 16) and Band33 on 0x100000000 (bit 32). Bands 15, 16 and 26 to 32 have no
        /// entry, so such descriptors add nothing to a mask and those bits are ignored when
        /// decoding. The inner braces only group statements.
        /// </summary>
        private static Dictionary<ulong, Band> AllLteBands
        {
            get
            {
                if (lteBands == null)
                {
                    lteBands = new Dictionary<ulong, Band>();
                    {
                        lteBands.Add(0x0000000000000001, Lte.Band1);
                    }

                    {
                        lteBands.Add(0x0000000000000002, Lte.Band2);
                    }

                    {
                        lteBands.Add(0x0000000000000004, Lte.Band3);
                        lteBands.Add(0x0000000000000008, Lte.Band4);
                        lteBands.Add(0x0000000000000010, Lte.Band5);
                        lteBands.Add(0x0000000000000020, Lte.Band6);
                    }

                    {
                        lteBands.Add(0x0000000000000040, Lte.Band7);
                    }

                    {
                        lteBands.Add(0x0000000000000080, Lte.Band8);
                    }

                    {
                        lteBands.Add(0x0000000000000100, Lte.Band9);
                    }

                    {
                        lteBands.Add(0x0000000000000200, Lte.Band10);
                    }

                    {
                        lteBands.Add(0x0000000000000400, Lte.Band11);
                    }

                    {
                        lteBands.Add(0x0000000000000800, Lte.Band12);
                    }

                    {
                        lteBands.Add(0x0000000000001000, Lte.Band13);
                    }

                    {
                        lteBands.Add(0x0000000000002000, Lte.Band14);
                    }

                    {
                        lteBands.Add(0x0000000000010000, Lte.Band17);
                    }

                    {
                        lteBands.Add(0x0000000000020000, Lte.Band18);
                        lteBands.Add(0x0000000000040000, Lte.Band19);
                    }

                    {
                        lteBands.Add(0x0000000000080000, Lte.Band20);
                    }

                    {
                        lteBands.Add(0x0000000000100000, Lte.Band21);
                    }

                    {
                        lteBands.Add(0x0000000000200000, Lte.Band22);
                    }

                    {
                        lteBands.Add(0x0000000000400000, Lte.Band23);
                    }

                    {
                        lteBands.Add(0x0000000000800000, Lte.Band24);
                    }

                    {
                        lteBands.Add(0x0000000001000000, Lte.Band25);
                    }

                    {
                        // From this entry on the keys need more than 32 bits, which is why both
                        // mask tables use ulong keys.
                        lteBands.Add(0x0000000100000000, Lte.Band33);
                    }

                    {
                        lteBands.Add(0x0000000200000000, Lte.Band34);
                    }

                    {
                        lteBands.Add(0x0000000400000000, Lte.Band35);
                    }

                    {
                        lteBands.Add(0x0000000800000000, Lte.Band36);
                    }

                    {
                        lteBands.Add(0x0000001000000000, Lte.Band37);
                    }

                    {
                        lteBands.Add(0x0000002000000000, Lte.Band38);
                    }

                    {
                        lteBands.Add(0x0000004000000000, Lte.Band39);
                    }

                    {
                        lteBands.Add(0x0000008000000000, Lte.Band40);
                    }
                }

                return lteBands;
            }
        }

        /// <summary>
        /// Activates the PDP context for NDIS.
        /// </summary>
        /// <param name="cid">The cid.</param>
        /// <returns>Status code.</returns>
        public StatusResponseFrame ActivatePdpContextForNdis(int cid)
        {
            // Sends "!SCACT=1,<cid>"; the frame comes back even when it is null or not OK, so
            // callers must check both.
            return ActivateDeactivatePdpContextForNdis(true, cid);
        }

        /// <summary>
        /// Deactivates the PDP context for NDIS.
        /// </summary>
        /// <param name="cid">The cid.</param>
        /// <returns>Status code.</returns>
        public StatusResponseFrame DeactivatePdpContextForNdis(int cid)
        {
            // Sends "!SCACT=0,<cid>"; the same null and Status checks fall to the caller.
            return ActivateDeactivatePdpContextForNdis(false, cid);
        }

        /// <summary>
        /// Sets the RAT.
        /// </summary>
        /// <param name="rat">The RAT.</param>
        /// <returns>Status code.</returns>
        internal virtual bool SetRat(Rat rat)
        {
            // Builds e.g. "!SELRAT=6" for LteOnly or "!SELRAT=a" for HrpdOnly, since GetString
            // writes lower-case hex without padding.
            var commandBuilder = new StringBuilder();
            commandBuilder.Append("!SELRAT=");
            commandBuilder.Append(GetString(rat));
            var response = SendCommandGetResponse(commandBuilder.ToString()) as StatusResponseFrame;
            // True only for a StatusResponseFrame with OK; a null reply or a frame of another type
            // gives false.
            return response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
        }

        /// <summary>
        /// Gets the current RAT.
        /// </summary>
        /// <returns>RAT.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal virtual Rat GetCurrentRat()
        {
            string command = "!SELRAT?";
            string response = string.Empty;
            // The callback runs when reply bodies arrive; the event lets this method wait for the
            // parsed value, bounded by Timeout.
            ManualResetEvent done = new ManualResetEvent(false);
            // Returned unchanged when no "!SELRAT:" body arrives before the wait ends.
            Rat rat = Rat.Automatic;
            SendCommandDoActionOnBody(command, 0, delegate(string selratResponse)
            {
                response = selratResponse;
                if (response.Contains("!SELRAT:"))
                {
                    // Index 9 skips "!SELRAT:" and the one character after it, so a body "!SELRAT:
                    // 06" yields "06" and then Rat.LteOnly; the fixed offset assumes the marker
                    // starts the body.
                    string ratInHex = response.Substring(9, 2);
                    // On a failed parse TryParseRatFromHex sets rat back to Automatic, so the
                    // failure is only visible in the trace.
                    if (!TryParseRatFromHex(ratInHex, out rat))
                    {
                        Tracer.Write(TraceCategory.Error, TraceEventType.Information, "Failed to parse hex rat value '{0}'", ratInHex);
                    }

                    // The event is set only for a body containing the marker; other bodies leave
                    // the wait running until a matching one arrives or Timeout passes.
                    done.Set();
                }
            });
            // The result of WaitOne is not checked, so a timeout and a success both continue with
            // whatever rat holds at this point.
            done.WaitOne((int)Timeout.TotalMilliseconds);
            return rat;
        }

        /// <summary>
        /// Gets the supported RAT states.
        /// </summary>
        /// <returns>BandIndexes.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal virtual IEnumerable<Rat> GetSupportedRatStates()
        {
            string command = "!SELRAT=?";
            ManualResetEvent done = new ManualResetEvent(false);
            var supportedIndexes = new List<Rat>();
            // Every exit path of the callback sets the event, so a null or unexecuted response
            // ends the wait early with an empty list.
            SendCommand(command, response =>
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                foreach (GenericResponseFrame frame in response.Responses.Where(frame => frame is GenericResponseFrame))
                {
                    // Accepts lines shaped as a two-character hex index, a comma at position 2,
                    // and a description from position 4; e.g. "06, LTE" gives index "06" and
                    // description "LTE".
                    if (frame.Body.Length > 3 && frame.Body[2] == ',')
                    {
                        string bandIndex = frame.Body.Substring(0, 2);
                        string bandDescription = frame.Body.Substring(4);
                        // Indexes whose description starts with "undefined", in any case, are left
                        // out of the result.
                        if (bandDescription.StartsWith("undefined", StringComparison.OrdinalIgnoreCase))
                        {
                            continue;
                        }

                        Rat rat;
                        // Any hex pair that parses is added, even one with no named Rat member,
                        // because the cast in TryParseRatFromHex does not check the value.
                        if (TryParseRatFromHex(bandIndex, out rat))
                        {
                            supportedIndexes.Add(rat);
                        }
                    }
                }

                done.Set();
            });
            // On timeout the list is returned as it stands, which is empty if the callback has not
            // run.
            done.WaitOne((int)Timeout.TotalMilliseconds);
            return supportedIndexes;
        }

        /// <summary>
        /// Sets the band.
        /// </summary>
        /// <param name="bandDescriptors">The band descriptors.</param>
        /// <returns>Status Code.</returns>
        internal bool SetBand(IEnumerable<BandDescriptor> bandDescriptors)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("!BAND=");
            // GetBand picks the index string, sending its own "!BAND=?" query first, and
            // CutBandString keeps the part before a comma. An empty pick sends a bare "!BAND=",
            // and null or empty descriptors send "!BAND=XX".
            stringBuilder.Append(CutBandString(GetBand(bandDescriptors)));
            var response = SendCommandGetResponse(stringBuilder.ToString()) as StatusResponseFrame;

            return response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
        }

        /// <summary>
        /// Sets the band extended.
        /// If the bandDescriptors are empty, simply removes the band lock.
        /// Sets the band locking mask for the supported bands.
        /// </summary>
        /// <param name="bandDescriptors">The generic band descriptors.</param>
        /// <returns>Status Code.</returns>
        internal bool SetBandExtended(IEnumerable<BandDescriptor> bandDescriptors)
        {
            bool success = false;
            // Count() enumerates the sequence, and a null argument throws ArgumentNullException
            // here. Zero descriptors mean lifting the lock through RemoveBandLock.
            if (bandDescriptors.Count() <= 0)
            {
                // empty enum, simply remove the band lock.
                success = RemoveBandLock();
            }
            else
            {
                // The bare "!BAND" of SetBandLock is sent only after the mask definition returned
                // OK; a failed definition returns false without sending it.
                success = DefineBandLock(bandDescriptors);
                if (success)
                {
                    success = SetBandLock();
                }
            }

            return success;
        }

        /// <summary>
        /// Gets the supported bands.
        /// </summary>
        /// <returns>Supported bands.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<IEnumerable<Band>> GetSupportedBands()
        {
            // Same request as GetSupportedBandsExtended and GetSupportedBandIndexes; the three
            // differ only in how they read the reply lines.
            string command = "!BAND=?";

            ManualResetEvent done = new ManualResetEvent(false);
            string bandIndex = string.Empty;
            string bandDescription = string.Empty;
            var supportedBands = new List<IEnumerable<Band>>();
            SendCommand(command, delegate(ATResponse response)
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                foreach (GenericResponseFrame frame in response.Responses.Where(frame => frame is GenericResponseFrame))
                {
                    if (frame.Body.Length > 3 && frame.Body[2] == ',')
                    {
                        bandIndex = frame.Body.Substring(0, 2);
                        bandDescription = frame.Body.Substring(4);
                        // Skips lines with index "XX" or an "undefined" description. Otherwise the
                        // whole trimmed body, description included, must equal an AllBands key for
                        // its bands to count.
                        if (bandIndex != "XX" && !bandDescription.StartsWith("undefined", StringComparison.OrdinalIgnoreCase)
                            && AllBands.ContainsKey(frame.Body.Trim()))
                        {
                            var currentSupportedBands = AllBands[frame.Body.Trim()];
                            // Null and empty table entries are dropped, so callers only see
                            // non-empty band groups.
                            if (currentSupportedBands != null && currentSupportedBands.Count() > 0)
                            {
                                supportedBands.Add(currentSupportedBands);
                            }
                        }
                    }
                }

                done.Set();
            });
            // On timeout the groups collected so far are returned, which is empty if the callback
            // has not run.
            done.WaitOne((int)Timeout.TotalMilliseconds);
            return supportedBands;
        }

        /// <summary>
        /// Gets the supported bands extended.
        /// </summary>
        /// <returns>Supported bands extended.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<IEnumerable<Band>> GetSupportedBandsExtended()
        {
            string command = "!BAND=?";

            ManualResetEvent done = new ManualResetEvent(false);
            var supportedBands = new List<IEnumerable<Band>>();
            string bandIndex = string.Empty;
            string bandDescription = string.Empty;

            SendCommand(command, response =>
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                foreach (GenericResponseFrame frame in response.Responses.Where(frame => frame is GenericResponseFrame))
                {
                    // More than four characters are required so that Substring(4) leaves at least
                    // one character of description.
                    if (frame != null && !string.IsNullOrEmpty(frame.Body) && frame.Body.Length > 4 && frame.Body[2] == ',')
                    {
                        bandIndex = frame.Body.Substring(0, 2);
                        bandDescription = frame.Body.Substring(4);
                        // The reverse of GetSupportedBands: only an "XX" line with an "undefined"
                        // description is read, because its text after the first comma carries the
                        // GSM/WCDMA and LTE masks.
                        if (bandIndex == "XX" && bandDescription.StartsWith("undefined", StringComparison.OrdinalIgnoreCase))
                        {
                            int indexOfPos = bandDescription.IndexOf(',');
                            if (indexOfPos != -1 && indexOfPos + 1 < bandDescription.Length)
                            {
                                string bandDesc = bandDescription.Substring(indexOfPos + 1);
                                bandDesc = bandDesc.Trim();
                                // The trimmed text after the comma is split at its first space:
                                // the left part is the GSM/WCDMA hex mask and the right part the
                                // LTE hex mask. E.g. "400080 4" gives Gsm.Band1800 and
                                // Wcdma.BandI, then Lte.Band3. Text without a space adds nothing.
                                int indexOfSpace = bandDesc.IndexOf(' ');
                                if (indexOfSpace != -1)
                                {
                                    var gwBandMask = bandDesc.Substring(0, indexOfSpace);
                                    var gwBands = AddGWBands(gwBandMask);
                                    if (gwBands.Count > 0)
                                    {
                                        // Each mask adds its own group only when it decodes to at
                                        // least one band, so a line contributes up to two groups.
                                        supportedBands.Add(gwBands);
                                    }

                                    var lteBandMask = bandDesc.Substring(indexOfSpace + 1);
                                    var lteBands = AddLteBands(lteBandMask);
                                    if (lteBands.Count > 0)
                                    {
                                        supportedBands.Add(lteBands);
                                    }
                                }
                            }
                        }
                    }
                }

                done.Set();
            });
            done.WaitOne((int)Timeout.TotalMilliseconds);
            return supportedBands;
        }

        /// <summary>
        /// Enables access
        /// </summary>
        /// <param name="key">Hardware key.</param>
        /// <returns>The status code.</returns>
        internal bool EnableAccess(string key)
        {
            // Builds !ENTERCND="<key>", with the key placed between double quotes exactly as
            // given.
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("!ENTERCND=");
            stringBuilder.Append("\"");
            stringBuilder.Append(key);
            stringBuilder.Append("\"");
            var response = SendCommandGetResponse(stringBuilder.ToString()) as StatusResponseFrame;

            // A null reply or a frame that is not a status frame counts as failure.
            if (response != null)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }

            return false;
        }

        /// <summary>
        /// Gets the supported bands extended.
        /// </summary>
        /// <param name="technologyDescriptor">Technology descriptor.</param>
        /// <returns>Supported bands extended.</returns>
        internal IEnumerable<Band> GetSupportedBands(TechnologyDescriptor technologyDescriptor)
        {
            var allBands = new Collection<Band>();
            // Sends a fresh "!BAND=?" query through GetSupportedBands and waits for it, so each
            // call costs one modem round trip.
            IEnumerable<IEnumerable<Band>> allBandsDescriptors = GetSupportedBands();
            foreach (var bandDescriptor in allBandsDescriptors)
            {
                foreach (var band in bandDescriptor)
                {
                    // Technology descriptors are compared with ==, and only bands of the requested
                    // technology are kept.
                    if (band.TechnologyDescriptor == technologyDescriptor)
                    {
                        allBands.Add(band);
                    }
                }
            }

            // Distinct removes bands listed in more than one group; Wcdma.BandI, for instance,
            // appears in several AllBands entries.
            return allBands.Distinct();
        }

        /// <summary>
        /// Gets the supported band indexes.
        /// </summary>
        /// <returns>BandIndexes.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<string> GetSupportedBandIndexes()
        {
            // Unlike the other "!BAND=?" readers, this one keeps every line of the right shape
            // without consulting AllBands.
            string command = "!BAND=?";
            ManualResetEvent done = new ManualResetEvent(false);
            var supportedIndexes = new List<string>();
            SendCommand(command, response =>
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                foreach (GenericResponseFrame frame in response.Responses.Where(frame => frame is GenericResponseFrame))
                {
                    if (frame.Body.Length > 3 && frame.Body[2] == ',')
                    {
                        // Stores the whole trimmed body, description included. GetBand compares
                        // these strings with AllBands keys, so a key counts only when it equals a
                        // stored body exactly.
                        supportedIndexes.Add(frame.Body.Trim());
                    }
                }

                done.Set();
            });
            done.WaitOne((int)Timeout.TotalMilliseconds);
            return supportedIndexes;
        }

        /// <summary>
        /// Gets the current bands.
        /// </summary>
        /// <returns>Current bands.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<Band> GetCurrentBands()
        {
            // The reply is scanned first; a second "!BAND=?" query may follow below, depending on
            // the index found.
            string command = "!BAND?";
            IEnumerable<Band> supportedBands;

            ManualResetEvent done = new ManualResetEvent(false);
            supportedBands = new List<Band>();
            string bandIndex = string.Empty;
            SendCommand(command, response =>
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                List<GenericResponseFrame> responseFrames =
                    response.Responses.Where(frame => frame is GenericResponseFrame).Select(
                        frame => frame as GenericResponseFrame).ToList();
                foreach (GenericResponseFrame responseFrame in responseFrames)
                {
                    // Scans for a body with a comma at position 2 and stops at the first one that
                    // is an AllBands key. If none is, bandIndex keeps the last body of that shape.
                    if (responseFrame.Body.Length > 3 && responseFrame.Body[2] == ',')
                    {
                        // Substring(0, Length) takes the whole body, description included.
                        bandIndex = responseFrame.Body.Substring(0, responseFrame.Body.Length);
                        if (AllBands.ContainsKey(bandIndex))
                        {
                            break;
                        }
                    }
                }

                done.Set();
            });
            done.WaitOne((int)Timeout.TotalMilliseconds);
            // Some indexes stand for every supported band of one technology and are expanded with
            // a second "!BAND=?" query: "FF" to GSM, "F0" and "1F" to WCDMA, "FF80" and "FF78" to
            // LTE. The comparisons are ordinal, so "ff" does not take this path.
            if (bandIndex.Equals("FF", StringComparison.Ordinal))
            {
                supportedBands = GetSupportedBands(Gsm.TechnologyDescriptor);
            }
            else if (bandIndex.Equals("F0", StringComparison.Ordinal) || bandIndex.Equals("1F", StringComparison.Ordinal))
            {
                supportedBands = GetSupportedBands(Wcdma.TechnologyDescriptor);
            }
            else if (bandIndex.Equals("FF80", StringComparison.Ordinal) || bandIndex.Equals("FF78", StringComparison.Ordinal))
            {
                supportedBands = GetSupportedBands(Lte.TechnologyDescriptor);
            }
            else if (!string.IsNullOrEmpty(bandIndex) && AllBands.ContainsKey(bandIndex))
            {
                // Any other known index returns its stored list, which may be null (as for "ff")
                // or empty. An unknown or empty index returns the empty list created above.
                supportedBands = AllBands[bandIndex];
            }

            return supportedBands;
        }

        /// <summary>
        /// Gets the current bands extended.
        /// </summary>
        /// <returns>Current bands.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024", Justification = "Not a property, executes AT command")]
        internal IEnumerable<Band> GetCurrentBandsExtended()
        {
            List<Band> supportedBands;
            ManualResetEvent done = new ManualResetEvent(false);
            supportedBands = new List<Band>();
            // Uses the same reply scan as GetCurrentBands but decodes the masks in the body
            // instead of looking up a fixed list.
            string command = "!BAND?";
            string bandIndex = string.Empty;
            SendCommand(command, response =>
            {
                if (response == null)
                {
                    done.Set();
                    return;
                }

                if (!response.Executed)
                {
                    done.Set();
                    return;
                }

                List<GenericResponseFrame> responseFrames =
                    response.Responses.Where(frame => frame is GenericResponseFrame).Select(
                        frame => frame as GenericResponseFrame).ToList();
                foreach (GenericResponseFrame responseFrame in responseFrames)
                {
                    // Same scan as GetCurrentBands, with an extra null-or-empty guard on the body.
                    if (!string.IsNullOrEmpty(responseFrame.Body) && responseFrame.Body.Length > 3 && responseFrame.Body[2] == ',')
                    {
                        bandIndex = responseFrame.Body.Substring(0, responseFrame.Body.Length);
                        if (AllBands.ContainsKey(bandIndex))
                        {
                            break;
                        }
                    }
                }

                done.Set();
            });
            done.WaitOne((int)Timeout.TotalMilliseconds);

            // An index starting with "ff" in any case returns null rather than an empty list, so
            // callers must handle null.
            if (bandIndex.StartsWith("ff", StringComparison.OrdinalIgnoreCase))
            {
                supportedBands = null;
            }
            else if (!string.IsNullOrEmpty(bandIndex))
            {
                // Otherwise the masks carried in the body are decoded; a body that lacks them
                // gives an empty list.
                supportedBands = AddLockedBands(bandIndex);
            }

            return supportedBands;
        }

        /// <summary>
        /// Gets the band.
        /// </summary>
        /// <param name="bandDescriptors">The band descriptors.</param>
        /// <returns>Band.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1011", Justification = "Only BandDescriptors, not any Descriptor")]
        internal string GetBand(IEnumerable<BandDescriptor> bandDescriptors)
        {
            string band = string.Empty;

            // Queries the modem first so that only index strings it reports can be chosen.
            IEnumerable<string> bandIndexes = GetSupportedBandIndexes();
            var bandIndex = new List<string>();

            // Gets the GSM/WCDMA bands in a single band string, if any exist
            if (bandDescriptors != null && bandDescriptors.Count() > 0)
            {
                // Collects each AllBands key the modem reports whose list holds at least one
                // requested descriptor; the inner break keeps a key from being added twice.
                foreach (KeyValuePair<string, IEnumerable<Band>> supportedBand in AllBands)
                {
                    if (supportedBand.Value != null)
                    {
                        foreach (Band modemBand in supportedBand.Value)
                        {
                            if (modemBand != null && bandDescriptors.Contains(modemBand.Descriptor)
                                && bandIndexes.Contains(supportedBand.Key))
                            {
                                bandIndex.Add(supportedBand.Key);
                                break;
                            }
                        }
                    }
                }

                // Scores each candidate by how many requested descriptors its list contains. The
                // highest score wins, and a tie goes to the candidate with fewer bands. E.g. for
                // Wcdma.BandI, "01" [BandI] and "03800001" [BandI, E900, 1800] both score 1, and
                // "01" wins with one band against three.
                int max = 0;
                int index1 = -1;
                int minCount = int.MaxValue;
                for (int i = 0; i < bandIndex.Count; i++)
                {
                    IEnumerable<Band> bands1 = AllBands[bandIndex[i]];
                    var differentBands = 0;
                    foreach (BandDescriptor bandDescriptor in bandDescriptors)
                    {
                        foreach (Band band1 in bands1)
                        {
                            if (band1.Descriptor == bandDescriptor)
                            {
                                differentBands++;
                                break;
                            }
                        }
                    }

                    // Strict comparisons keep the earliest candidate when both score and size tie;
                    // a score of 0 never selects a candidate.
                    if (differentBands > max)
                    {
                        max = differentBands;
                        index1 = i;
                        minCount = bands1.Count();
                    }
                    else if (differentBands == max && differentBands > 0)
                    {
                        if (minCount > bands1.Count())
                        {
                            index1 = i;
                            minCount = bands1.Count();
                        }
                    }
                }

                if (index1 != -1)
                {
                    band = bandIndex[index1];
                }
            }
            else
            {
                // Null or empty descriptors give "XX" without querying the table.
                band = "XX";
            }

            // An empty result means descriptors were given but no reported index matched any of
            // them; the empty string is still returned to the caller.
            if (string.IsNullOrEmpty(band))
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Information, "GetBand(): Failed to find band");
            }

            return band;
        }

        /// <summary>
        /// Checks the state of the PDP context activation.
        /// </summary>
        /// <param name="action">Checks if the CID is activated or not and sends this boolean to <paramref name="action"/>.</param>
        internal void CheckPdpContextActivation(Action<bool, int> action)
        {
            const string PdpCtxtActivationCommand = "!SCACT?";
            // Returns at once; the action is invoked from the response callback with the result.
            this.SendCommand(
                PdpCtxtActivationCommand,
                delegate(ATResponse response)
                {
                    bool isActivated = false;
                    int cidNo = -1;

                    if (response != null)
                    {
                        if (response.Executed)
                        {
                            // Check each of frames for match
                            foreach (var frame in response.Responses)
                            {
                                // Frames that are not GenericResponseFrame, such as status frames,
                                // are skipped.
                                var genericFrame = frame as GenericResponseFrame;
                                if (genericFrame != null)
                                {
                                    var m = PdpContextActivatedResponseRegex.Match(genericFrame.Body);
                                    if (m.Success)
                                    {
                                        // Context activation success
                                        isActivated = m.Groups[RegexGroupActivated].Value == PdpContextActivatedString;
                                        // Stops at the first active context. An inactive line only
                                        // sets isActivated to false and the scan goes on, so
                                        // "!SCACT: 1,0" followed by "!SCACT: 2,1" gives (true, 2).
                                        if (isActivated)
                                        {
                                            // attempt to parse cid no
                                            if (!int.TryParse(m.Groups[RegexGroupCid].Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out cidNo))
                                            {
                                                // When parsing fails, int.TryParse sets cidNo to 0
                                                // rather than -1 while isActivated stays true; the
                                                // regex allows only digits, so this happens only
                                                // when the number overflows int.
                                                Tracer.Write(
                                                    TraceCategory.Error,
                                                    TraceEventType.Warning,
                                                    "Failed to parse CID from {0}",
                                                    genericFrame.Body);
                                            }

                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // cidNo stays -1 unless an active context was found, and a null or unexecuted
                    // response gives (false, -1).
                    action.Invoke(isActivated, cidNo);
                });
        }

        /// <summary>
        /// Gets the currently configured PID.
        /// </summary>
        /// <returns>The pid.</returns>
        internal virtual string GetCurrentPid()
        {
            string pid = string.Empty;
            // Only the returned frame is read, and only when it is a GenericResponseFrame; any
            // other type leaves the PID empty.
            var response = this.SendCommandGetResponse("!UDINFO?", 1) as GenericResponseFrame;
            if (response != null)
            {
                if (response.Body.Length >= 11)
                {
                    if (response.Body.Contains("Modem USB PID:"))
                    {
                        // Reads four characters starting four places after the first colon in the
                        // body, skipping the three between. With "Modem USB PID:" at the start of
                        // the body, the colon is at 13 and the PID is read from positions 17 to
                        // 20.
                        pid = response.Body.Substring(response.Body.IndexOf(':') + 4, 4);
                    }
                }
            }

            return pid;
        }

        /// <summary>
        /// Sets the PID and resets the device.
        /// </summary>
        /// <param name="pid">The pid.</param>
        /// <returns>True if the set-pid command was successful.</returns>
        internal virtual bool SetPid(string pid)
        {
            const string Key = "<ACCESS_KEY_PLACEHOLDER>";
            // The access command must return OK before "!UDPID=" is sent; otherwise false is
            // returned and no PID command goes out.
            if (this.EnableAccess(Key))
            {
                return this.SetNewPid(pid);
            }

            return false;
        }

        /// <summary>
        /// Gets the public ip v4 address of the modem.
        /// </summary>
        /// <param name="actionIp4Address">Action to be performed on got the output.</param>
        internal void GetPublicIPv4Address(Action<IPAddress> actionIp4Address)
        {
            // Captured and set by the callback; it stays null when no body matches.
            IPAddress ipv4Address = null;
            SendCommand(
                "!dx?wwan,IPv4Addr",
                delegate(ATResponse atResponse)
                {
                    if (atResponse != null)
                    {
                        if (atResponse.Executed)
                        {
                            List<GenericResponseFrame> atResponses =
                                atResponse.Responses.Where(frame => frame is GenericResponseFrame)
                                .Select(frame => frame as GenericResponseFrame)
                                .ToList();
                            // Takes the first body that holds a dotted quad followed by whitespace
                            // and "IPv4 Address"; later matches are ignored.
                            foreach (Match match in atResponses.Select(resp => resp.Body).Select(responseBody => IpAddressRegex.Match(responseBody))
                                .Where(result => result.Success))
                            {
                                ipv4Address = IPAddress.Parse(match.Groups["ipaddress"].Value);
                                break;
                            }
                        }
                    }

                    // Invoked whether or not an address was found, with null when none was or when
                    // the response was null or not executed.
                    actionIp4Address.Invoke(ipv4Address);
                });
        }

        /// <summary>
        /// Tries to unlock the modem for firmware upgrade
        /// </summary>
        /// <param name="modelName">model name of the modem</param>
        /// <param name="atResponse">Action having the result of the unlock</param>
        internal void UnlockModem(string modelName, Action<bool> atResponse)
        {
            bool result = false;
            Action<ATResponse> responseHandlerAction = delegate(ATResponse response)
            {
                // Success needs an executed response with at least one OK status frame; in every
                // other case the action receives false.
                if (response != null && response.Executed)
                {
                    List<StatusResponseFrame> statusResponses =
                        response.Responses.Where(frame => frame is StatusResponseFrame)
                        .Select(frame => frame as StatusResponseFrame)
                        .ToList();
                    if (statusResponses.Any(resp => resp.Status == StatusResponseFrame.ATStatus.Ok))
                    {
                        result = true;
                    }
                }

                atResponse.Invoke(result);
            };

            this.SendCommand(UnlockModemCommand + modelName, responseHandlerAction);
        }

        /// <summary>
        /// Parses the text as hex without a "0x" prefix, so "0A" gives 10 and HrpdOnly. On failure
        /// rat is Automatic and false is returned. The cast also accepts values outside the named
        /// members.
        /// </summary>
        private static bool TryParseRatFromHex(string ratInHex, out Rat rat)
        {
            rat = Rat.Automatic;
            int ratAsInt;
            if (int.TryParse(ratInHex, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out ratAsInt))
            {
                rat = (Rat)ratAsInt;
                return true;
            }
            else
            {
                return false;
            }
        }

        private static string GetString(Rat rat)
        {
            // Lower-case hex with no padding: Automatic gives "0" and GsmLte (0x12) gives "12".
            // For defined values this reverses TryParseRatFromHex, which reads hex in either case.
            return string.Format(CultureInfo.InvariantCulture, "{0:x}", (int)rat);
        }

        private static string CutBandString(string band)
        {
            // Text before the first comma is kept when that comma is past position 0. "XX", an
            // empty string or text without a comma come back unchanged; e.g. "03800001,desc"
            // becomes "03800001".
            int indexOfDescription = band.IndexOf(",", StringComparison.CurrentCulture);

            // take only the band index, don't take description
            if (indexOfDescription > 0)
            {
                band = band.Substring(0, indexOfDescription);
            }

            return band;
        }

        private static StringBuilder BuildATCommand(string gsmWcdmaMaskStr, string lteMaskStr)
        {
            // Produces "!BAND=FF80 <gw>,<lte>", e.g. "!BAND=FF80 400080,4" for Wcdma.BandI,
            // Gsm.Band1800 and Lte.Band3. Both masks are upper-case hex, and either may be "0"
            // when no descriptor of that family was given.
            var commandBuilder = new StringBuilder();
            commandBuilder.Append("!BAND=");
            commandBuilder.Append("FF80 ");
            commandBuilder.Append(gsmWcdmaMaskStr);
            commandBuilder.Append(",");
            commandBuilder.Append(lteMaskStr);
            return commandBuilder;
        }

        private static string GetGWBitMask(IEnumerable<BandDescriptor> bandDescriptors)
        {
            // ORs the key of each descriptor found in the GSM/WCDMA table and formats the total as
            // upper-case hex without padding. Descriptors with no entry, such as LTE ones, add
            // nothing, and with none found the result is "0". E.g. Wcdma.BandI and Gsm.Band1800
            // give 0x400000 | 0x80 = "400080".
            ulong bandMask = 0;
            string bandMaskStr = bandMask.ToString("X", CultureInfo.InvariantCulture);
            foreach (BandDescriptor bandDescriptor in bandDescriptors)
            {
                foreach (KeyValuePair<ulong, Band> allGsmWcdmaBood in AllGsmWcdmaBands)
                {
                    if (bandDescriptor == allGsmWcdmaBood.Value.Descriptor)
                    {
                        bandMask |= allGsmWcdmaBood.Key;
                        bandMaskStr = bandMask.ToString("X", CultureInfo.InvariantCulture);
                        break;
                    }
                }
            }

            return bandMaskStr;
        }

        private static string GetLteBitMask(IEnumerable<BandDescriptor> bandDescriptors)
        {
            // Works like GetGWBitMask against the LTE table, so a mixed list can go to both and
            // each keeps only its own family. E.g. Lte.Band1 and Lte.Band20 give 0x1 | 0x80000 =
            // "80001".
            ulong bandMask = 0;
            string bandMaskStr = bandMask.ToString("X", CultureInfo.InvariantCulture);
            foreach (BandDescriptor bandDescriptor in bandDescriptors)
            {
                foreach (KeyValuePair<ulong, Band> allLteBood in AllLteBands)
                {
                    if (bandDescriptor == allLteBood.Value.Descriptor)
                    {
                        bandMask |= allLteBood.Key;
                        bandMaskStr = bandMask.ToString("X", CultureInfo.InvariantCulture);
                        break;
                    }
                }
            }

            return bandMaskStr;
        }

        /// <summary>
        /// Adds the GW bands.
        /// </summary>
        /// <param name="bandMask">The band mask.</param>
        /// <returns>The added bands.</returns>
        private static List<Band> AddGWBands(string bandMask)
        {
            // An empty or null mask returns an empty list. Otherwise ulong.Parse reads it as hex
            // and throws on text that is not plain hex or too large for 64 bits. Each entry whose
            // key shares a bit with the mask is added, so "4000080" yields Gsm.Band1800 and
            // Wcdma.BandV, and bits without an entry are ignored.
            var addedGWBands = new List<Band>();
            if (!string.IsNullOrEmpty(bandMask))
            {
                ulong bandMaskInNum = ulong.Parse(bandMask, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                {
                    foreach (KeyValuePair<ulong, Band> allGsmWcdmaBood in AllGsmWcdmaBands)
                    {
                        if ((allGsmWcdmaBood.Key & bandMaskInNum) != 0)
                        {
                            addedGWBands.Add(allGsmWcdmaBood.Value);
                        }
                    }
                }
            }

            return addedGWBands;
        }

        /// <summary>
        /// Adds the lte bands.
        /// </summary>
        /// <param name="bandMask">The band mask.</param>
        /// <returns>List of Lte Bands.</returns>
        private static List<Band> AddLteBands(string bandMask)
        {
            // Same decoding against the LTE table; e.g. "80004" yields Lte.Band3 and Lte.Band20.
            var addedLteBands = new List<Band>();
            if (!string.IsNullOrEmpty(bandMask))
            {
                ulong bandMaskInNum = ulong.Parse(bandMask, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                {
                    foreach (KeyValuePair<ulong, Band> allLteBand in AllLteBands)
                    {
                        if ((allLteBand.Key & bandMaskInNum) != 0)
                        {
                            addedLteBands.Add(allLteBand.Value);
                        }
                    }
                }
            }

            return addedLteBands;
        }

        /// <summary>
        /// Decodes a "!BAND?" body: drops its first four characters, takes the text after the next
        /// comma, trims it and splits it at the first space into a GSM/WCDMA mask and an LTE mask.
        /// E.g. "ab, cd, 400000 4" gives Wcdma.BandI then Lte.Band3. Any missing piece gives an
        /// empty list.
        /// </summary>
        private static List<Band> AddLockedBands(string bandIndex)
        {
            var currentBands = new List<Band>();
            if (!string.IsNullOrEmpty(bandIndex))
            {
                if (bandIndex.Length > 4)
                {
                    string currentLockingMask = bandIndex.Substring(4);
                    int indexOfComma = currentLockingMask.IndexOf(',');
                    if (indexOfComma != -1 && indexOfComma + 1 < currentLockingMask.Length)
                    {
                        string bandLockMask = currentLockingMask.Substring(indexOfComma + 1);
                        bandLockMask = bandLockMask.Trim();
                        int indexOfSpace = bandLockMask.IndexOf(' ');
                        if (indexOfSpace != -1)
                        {
                            string gwBandMask = bandLockMask.Substring(0, indexOfSpace);
                            var gwBands = AddGWBands(gwBandMask);
                            if (gwBands.Count > 0)
                            {
                                currentBands.AddRange(gwBands);
                            }

                            string lteBandMask = bandLockMask.Substring(indexOfSpace + 1);
                            var lteBands = AddLteBands(lteBandMask);
                            if (lteBands.Count > 0)
                            {
                                currentBands.AddRange(lteBands);
                            }
                        }
                    }
                }
            }

            return currentBands;
        }

        private bool SetNewPid(string pid)
        {
            // Sends "!UDPID=" followed by the PID text; true only for an OK status frame, false
            // for a null reply or another frame type.
            StringBuilder command = new StringBuilder(SetPidCommand);
            command.Append(pid);
            StatusResponseFrame response = this.SendCommandGetResponse(command.ToString()) as StatusResponseFrame;
            if (response != null)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }

            return false;
        }

        /// <summary>
        /// Defines the band lock.
        /// </summary>
        /// <param name="bandDescriptors">The band descriptors.</param>
        /// <returns>True if success, false otherwise.</returns>
        private bool DefineBandLock(IEnumerable<BandDescriptor> bandDescriptors)
        {
            // Builds both masks from the same descriptors and sends them in one "!BAND=" command.
            // A null reply or a status other than OK is traced and gives false.
            bool success = false;
            string gwBitMask = GetGWBitMask(bandDescriptors);
            string lteBitMask = GetLteBitMask(bandDescriptors);
            StringBuilder commandBuilder = BuildATCommand(gwBitMask, lteBitMask);
            StatusResponseFrame response = SendCommandGetResponse(commandBuilder.ToString()) as StatusResponseFrame;
            if (response != null)
            {
                if (response.Status == StatusResponseFrame.ATStatus.Ok)
                {
                    success = true;
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        "{0} : Return value different from OK after (de)activate PDP context",
                        PortLayerName);
                    success = false;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "{0} : (De)activate PDP context is null", PortLayerName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the band lock.
        /// </summary>
        /// <returns>True if success, false otherwise.</returns>
        private bool SetBandLock()
        {
            // Sends a bare "!BAND" with no argument; SetBandExtended calls this only after
            // DefineBandLock succeeded.
            bool success = false;
            var commandBuilder = new StringBuilder();
            commandBuilder.Append("!BAND");
            StatusResponseFrame response = SendCommandGetResponse(commandBuilder.ToString()) as StatusResponseFrame;
            if (response != null)
            {
                if (response.Status == StatusResponseFrame.ATStatus.Ok)
                {
                    success = true;
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        "{0} : Return value different from OK after (de)activate PDP context",
                        PortLayerName);
                    success = false;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "{0} : (De)activate PDP context is null", PortLayerName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Removes the band lock.
        /// </summary>
        /// <returns>True if success, false otherwise.</returns>
        private bool RemoveBandLock()
        {
            // Sends a fixed "!BAND=" argument; SetBandExtended uses it when no descriptors are
            // given. The success rule and tracing match DefineBandLock.
            bool success = false;
            StringBuilder commandBuilder = new StringBuilder();
            commandBuilder.Append("!BAND=FF80 3FFFFFFF 3FFFFFFFFFFFFFFF");
            StatusResponseFrame response = SendCommandGetResponse(commandBuilder.ToString()) as StatusResponseFrame;
            if (response != null)
            {
                if (response.Status == StatusResponseFrame.ATStatus.Ok)
                {
                    success = true;
                }
                else
                {
                    Tracer.Write(
                        TraceCategory.Error,
                        TraceEventType.Error,
                        "{0} : Return value different from OK after (de)activate PDP context",
                        PortLayerName);
                    success = false;
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "{0} : (De)activate PDP context is null", PortLayerName);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Activate/Deactivate PDP Context for NDIS
        /// </summary>
        /// <param name="activate">True to activate, false to deactivate.</param>
        /// <param name="cid">The context number to activate/deactivate.</param>
        /// <returns>The AT request <see cref="StatusResponseFrame"/> response.</returns>
        private StatusResponseFrame ActivateDeactivatePdpContextForNdis(bool activate, int cid)
        {
            // Builds "!SCACT=<1|0>,<cid>", e.g. "!SCACT=1,3" to activate context 3.
            var commandBuilder = new StringBuilder();
            commandBuilder.Append("!SCACT=");
            commandBuilder.Append(activate ? 1 : 0);
            commandBuilder.Append(",");
            commandBuilder.Append(cid);

            var response = this.SendCommandGetResponse(commandBuilder.ToString()) as StatusResponseFrame;

            if (response != null)
            {
                if (response.Status != StatusResponseFrame.ATStatus.Ok)
                {
                    Tracer.Write(
                    TraceCategory.Error,
                    TraceEventType.Error,
                    "{0} : Return value different from OK after (de)activate PDP context",
                    this.PortLayerName);
                }
            }
            else
            {
                Tracer.Write(TraceCategory.Error, TraceEventType.Error, "{0} : (De)activate PDP context is null", this.PortLayerName);
            }

            // The frame is returned even when it is null or its status is not OK; both cases are
            // traced here, and the caller decides what to do.
            return response;
        }
    }
}
