using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.Equipment.AT;

namespace NORRIRA.Equipment.EMP.AT
{
    /// <summary>
    /// Written from their callers (the PDP context, network registration, SIM unlock and list calls additions): the
    /// 3GPP commands (27.007) these additions ask the phone, each answer handed to the caller's action.
    /// </summary>
    public partial class EmpAtHandler
    {
        /// <summary>The APN of a PDP context (AT+CGDCONT?); an empty string where the context is not defined.</summary>
        internal void GetAPNForPdpContext(int cid, Action<string> action)
        {
            this.SendCommandDoActionOnBody("+CGDCONT?", -1, body =>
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

        /// <summary>The network registration status (AT+CREG?: n,stat); Unknown where there is no answer.</summary>
        internal void QueryNetworkRegistration(Action<RegistrationStatus> action)
        {
            this.SendCommandDoActionOnBody("+CREG?", -1, body =>
            {
                RegistrationStatus status = RegistrationStatus.Unknown;
                foreach (string[] fields in Lines(body, "+CREG:"))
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

        /// <summary>Enters the SIM's PIN (AT+CPIN="pin").</summary>
        internal void SimUnlock(string pinCode, Action<ATResponse> action)
        {
            this.SendCommand(string.Format(CultureInfo.InvariantCulture, "+CPIN=\"{0}\"", pinCode), action);
        }

        /// <summary>The phone's calls (AT+CLCC: id,dir,stat,mode,mpty[,number,type]): each call's id, state and number.</summary>
        internal void QueryActiveOrIncomingCalls(Action<Tuple<int, int, string>[]> action)
        {
            this.SendCommandDoActionOnBody("+CLCC", -1, body =>
            {
                List<Tuple<int, int, string>> calls = new List<Tuple<int, int, string>>();
                foreach (string[] fields in Lines(body, "+CLCC:"))
                {
                    int id, state;
                    if (fields.Length > 2
                        && int.TryParse(fields[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out id)
                        && int.TryParse(fields[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out state))
                    {
                        calls.Add(Tuple.Create(id, state, fields.Length > 5 ? fields[5] : string.Empty));
                    }
                }
                action(calls.ToArray());
            });
        }

        // The comma-separated fields (quotes removed) of each line of an answer that begins with the prefix.
        private static IEnumerable<string[]> Lines(string body, string prefix)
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
}
