// AT commands 029's additions ask the Qualcomm AT handler and the Option modem's handler, which stood nowhere; written
// from their callers (the PDP context, network registration, SIM unlock, band lock and RAT lock additions). The 3GPP
// ones (27.007: +CGDCONT, +CREG, +CEREG, +CPIN) as 048's EmpAtHandler asks them; the Option ones are the modem's
// vendor commands _OPBM (preferred band mode: the band names) and _OPSYS (preferred system; the mode numbers are
// guesses).
namespace NORRIRA.Equipment.Qualcomm.AT
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;

    public partial class QualcommAtHandler
    {
        /// <summary>The APN of a PDP context (AT+CGDCONT?); an empty string where the context is not defined.</summary>
        internal void GetAPNForPdpContext(int cid, Action<string> action)
        {
            SendCommandDoActionOnBody("AT+CGDCONT?", -1, body =>
            {
                string apn = string.Empty;
                foreach (string[] fields in Lines(body, "+CGDCONT:"))
                {
                    int lineCid;
                    if (fields.Length > 2 && int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out lineCid) && lineCid == cid)
                    {
                        apn = fields[2];
                    }
                }
                action(apn);
            });
        }

        /// <summary>The network registration status (AT+CREG?: n,stat).</summary>
        internal void QueryNetworkRegistration(Action<RegistrationStatus> action)
        {
            QueryRegistration("AT+CREG?", "+CREG:", action);
        }

        /// <summary>The EPS (LTE) network registration status (AT+CEREG?: n,stat).</summary>
        internal void QueryEpsRegistration(Action<RegistrationStatus> action)
        {
            QueryRegistration("AT+CEREG?", "+CEREG:", action);
        }

        /// <summary>Enters the SIM's PIN (AT+CPIN="pin").</summary>
        internal void SimUnlock(string pinCode, Action<ATResponse> action)
        {
            SendCommand(string.Format(CultureInfo.InvariantCulture, "AT+CPIN=\"{0}\"", pinCode), action);
        }

        private void QueryRegistration(string command, string prefix, Action<RegistrationStatus> action)
        {
            SendCommandDoActionOnBody(command, -1, body =>
            {
                RegistrationStatus status = RegistrationStatus.Unknown;
                foreach (string[] fields in Lines(body, prefix))
                {
                    int stat;
                    if (fields.Length > 1 && int.TryParse(fields[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out stat))
                    {
                        status = (RegistrationStatus)stat;
                    }
                }
                action(status);
            });
        }

        // The comma-separated fields (quotes removed) of each line of an answer that begins with the prefix.
        internal static IEnumerable<string[]> Lines(string body, string prefix)
        {
            foreach (string line in (body ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string text = line.Trim();
                if (text.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    string[] fields = text.Substring(prefix.Length).Split(',');
                    for (int i = 0; i < fields.Length; i++)
                    {
                        fields[i] = fields[i].Trim().Trim('"');
                    }
                    yield return fields;
                }
            }
        }
    }

    /// <summary>The Option modem's AT handler: its preferred band mode and preferred system commands.</summary>
    public class OptionAtHandler : QualcommAtHandler
    {
        private static readonly Dictionary<string, Band> BandsByName = new Dictionary<string, Band>(StringComparer.OrdinalIgnoreCase)
        {
            { "UMTS 2100", Wcdma.BandI },
            { "UMTS 1900", Wcdma.BandII },
            { "UMTS 1700", Wcdma.BandIV },
            { "UMTS 850", Wcdma.BandV },
            { "UMTS 900", Wcdma.BandVIII },
        };

        public OptionAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }

        internal enum OpSysMode
        {
            GsmOnly = 0,
            WcdmaOnly = 1,
            Auto = 3,
            NoChange = 5
        }

        /// <summary>The band of a band name the modem gives; null for a name it does not know.</summary>
        internal static Band GetBand(string name)
        {
            Band band;
            return name != null && BandsByName.TryGetValue(name.Trim(), out band) ? band : null;
        }

        /// <summary>The band names the modem supports (AT_OPBM=?: "name",... ).</summary>
        internal IEnumerable<string> GetPreferredBandModeSupported()
        {
            return BandNames(SendCommandGetResponseBody("AT_OPBM=?"));
        }

        /// <summary>The band names the modem prefers now (AT_OPBM?).</summary>
        internal IEnumerable<string> GetPreferredBandModeCurrent()
        {
            return BandNames(SendCommandGetResponseBody("AT_OPBM?"));
        }

        /// <summary>Turns a band on or off (AT_OPBM="name",1|0); no band: every band ("ANY").</summary>
        internal bool SetPreferredBandMode(BandDescriptor band, bool enable)
        {
            string name = "ANY";
            if (band != null)
            {
                foreach (var pair in BandsByName)
                {
                    if (pair.Value.Descriptor.Equals(band))
                    {
                        name = pair.Key;
                    }
                }
            }

            return IsOk(SendCommandGetResponse(string.Format(CultureInfo.InvariantCulture, "AT_OPBM=\"{0}\",{1}", name, enable ? 1 : 0)));
        }

        /// <summary>The preferred system (AT_OPSYS?: mode,domain).</summary>
        internal OpSysMode GetPreferredSystemCurrent()
        {
            foreach (string[] fields in Lines(SendCommandGetResponseBody("AT_OPSYS?"), "_OPSYS:"))
            {
                int mode;
                if (fields.Length > 0 && int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out mode))
                {
                    return (OpSysMode)mode;
                }
            }

            return OpSysMode.NoChange;
        }

        /// <summary>Sets the preferred system (AT_OPSYS=mode,2: any domain).</summary>
        internal bool SetPreferredSystem(OpSysMode mode)
        {
            return IsOk(SendCommandGetResponse(string.Format(CultureInfo.InvariantCulture, "AT_OPSYS={0},2", (int)mode)));
        }

        private static bool IsOk(ResponseFrame response)
        {
            var status = response as StatusResponseFrame;
            return status != null && status.Status == StatusResponseFrame.ATStatus.Ok;
        }

        private static IEnumerable<string> BandNames(string body)
        {
            var names = new List<string>();
            foreach (string[] fields in Lines(body, "_OPBM:"))
            {
                foreach (string field in fields)
                {
                    string name = field.Trim('(', ')', ' ');
                    if (name.Length > 0)
                    {
                        names.Add(name);
                    }
                }
            }

            return names;
        }
    }
}
