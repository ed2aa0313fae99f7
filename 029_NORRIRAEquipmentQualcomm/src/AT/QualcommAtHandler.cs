/*
 * Builds AT command strings for identity queries, DNS servers, speaker volume, PDP context
 * credentials, dialling and hang-up, and sends them through the inherited command machinery. The
 * query, dial and hang-up methods hand their result to a caller-supplied callback, while the
 * setters block until a reply frame arrives or the wait expires. Each setter goes through
 * SendCommandGetResponse, which registers a one-shot receiver on ResponsePort and then posts the
 * command. It reports true only for a status frame whose status is Ok. The username lookup blocks
 * through SendCommandGetResponseBody and pulls the name out of the reply with a regular
 * expression.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Qualcomm.AT
{


    public partial class QualcommAtHandler : Ue3GppHandler
    {
        public QualcommAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler Constructor");
        }

        public void QueryCdmaModelIdentification(Action<string> action)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler QueryCdmaModelIdentification");
            // The reply body, not a status, goes to the callback, so a caller that needs success
            // or failure must judge it from the text.
            SendCommandDoActionOnBody("AT+CGMM", 0, action);
        }

        public void QueryCdmaRevisionIdentification(Action<string> action)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler QueryCdmaRevisionIdentification");
            SendCommandDoActionOnBody("ATI", 0, action);
        }

        public void QueryCdmaProductSerialNumberIdentification(Action<string> action)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler QueryCdmaProductSerialNumberIdentification");
            SendCommandDoActionOnBody("AT+GSN", 0, action);
        }

        public bool SetPrimaryDnsAddress(IPAddress address)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SetPrimaryDnsAddress");
            String format = new StringBuilder()
                .Append("AT$QCDNSP=\"")
                .Append(address.ToString())
                .Append("\"")
                .ToString();
            // A null result covers both an expired wait and a reply that is not a
            // StatusResponseFrame, and both give false.
            var response = SendCommandGetResponse(format, 0) as StatusResponseFrame;
            if (null != response)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }
            return false;
        }

        public bool SetSecondaryDnsAddress(IPAddress address)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SetSecondaryDnsAddress");
            String format = new StringBuilder()
                .Append("AT$QCDNSS=\"")
                .Append(address.ToString())
                .Append("\"")
                .ToString();
            var response = SendCommandGetResponse(format,0) as StatusResponseFrame;
            if (null != response)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }
            return false;
        }

        public bool SetVolume(int volume)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SetVolume");
            // The number is appended as is, with no range check, so 5 becomes AT+CLVL=5.
            String format = new StringBuilder()
                .Append("AT+CLVL=")
                .Append(volume)
                .ToString();
            var response = SendCommandGetResponse(format,0) as StatusResponseFrame;
            if (null != response)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }
            return false;
        }

        public bool SetUserNameAndPasswordForPdpContext(int cid, string userName, string password)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SetUserNameAndPasswordForPdpContext");
            // The mode depends on which values are present: 0 when the password is empty, whatever
            // the username; 2 for a password with no username; 1 when both are given.
            int authentication = 0;
            if(!String.IsNullOrEmpty(password))
            {
                authentication = String.IsNullOrEmpty(userName) ? 2 : 1;
            }
            StringBuilder builder = new StringBuilder()
                .Append("AT$QCPDPP=")
                .Append(cid)
                .Append(",")
                .Append(authentication);
            // Credentials follow only for modes 1 and 2, password before username, so user "a"
            // with password "b" on cid 1 gives AT$QCPDPP=1,1,"b","a", password "b" alone gives
            // AT$QCPDPP=1,2,"b","", and no password gives AT$QCPDPP=1,0.
            if(authentication >= 1)
            {
                builder
                    .Append(",\"")
                    .Append(password)
                    .Append("\"")
                    .Append(",\"");
                if(authentication == 1)
                {
                    builder.Append(userName);
                }
                else
                {
                    builder.Append(String.Empty);
                }
                builder.Append("\"");
            }
            String format = builder.ToString();
            var response = SendCommandGetResponse(format,0) as StatusResponseFrame;
            if(null != response)
            {
                return response.Status == StatusResponseFrame.ATStatus.Ok;
            }
            return false;
        }

        public String GetUserNameForPdpContext(int cid)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler GetUserNameForPdpContext");
            StringBuilder pattern = new StringBuilder();
            pattern.Append("\\$QCPDPP: ");
            // The cid is formatted with the invariant culture so the digits match the reply text
            // under any locale.
            pattern.Append(cid.ToString(CultureInfo.InvariantCulture));
            // The comma after the cid stops cid 1 from matching a 10 entry. Because '.' does not
            // cross line breaks, the two skipped fields and the quoted name must all sit on that
            // cid's line. The name must be non-empty to match.
            pattern.Append(",.*?,.*?,\"(.+?)\"");
            Match match = Regex.Match(SendCommandGetResponseBody("AT$QCPDPP?"), pattern.ToString(), RegexOptions.IgnoreCase);
            if (match.Success)
            {
                return match.Groups[1].Value;
            }
            // An empty string covers a missing entry, an empty name and a reply that never
            // arrived, so callers cannot tell these apart.
            return String.Empty;
        }

        public virtual void DialCdma(String phoneNumber, Action<ATResponse> action)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler DialCdma");
            StringBuilder atCommand = new StringBuilder();
            atCommand.Append("ATD*98");
            // The number is appended directly after the prefix with no separator, quoting or
            // validation.
            atCommand.Append(phoneNumber);
            SendCommand(atCommand.ToString(), action);
        }

		public virtual void HangUpCdma(Action<ATResponse> action)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler HangUpCdma");
            SendCommand("AT+CHUP", action);
        }

        protected ResponseFrame SendCommandGetResponse(String command, int index)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SendCommandGetResponse");
            ResponseFrame response = null;
            Handler<Frame> handler = null;
            using(ManualResetEvent done = new ManualResetEvent(false))
            {
                    // The receiver is activated before the command is posted so a fast reply is
                    // not missed. Its false flag makes it handle a single frame only.
                    Arbiter.Activate(
                            Queue,
                            Arbiter.Receive(
                                    false,
                                    (Port<Frame>)ResponsePort,
                                    handler ?? (handler = delegate(Frame result)
                                        {
                                                response = result as ResponseFrame;
                                                done.Set();
                                        })
                            )
                    );
                    SendCommandPostResponse(command, index, (Port<Frame>)ResponsePort);
                    // The wait is twice the inherited Timeout. If it expires, response stays null
                    // and the method returns null, with no exception.
                    done.WaitOne((int)Timeout.TotalMilliseconds * 2, false);
            }
            return response;
        }

        // The Sierra handler's form: the command's response at index 0, as this class's own commands ask for it (written
        // from those callers).
        protected ResponseFrame SendCommandGetResponse(String command)
        {
            return SendCommandGetResponse(command, 0);
        }

        protected String SendCommandGetResponseBody(String command)
        {
            Debug.WriteLine("ENTERED QualcommAtHandler SendCommandGetResponseBody");
            String response = String.Empty;
            Action<String> action = null;
            using(ManualResetEvent done = new ManualResetEvent(false))
            {
                // This asks for index -1, unlike the query methods, which ask for index 0. The
                // callback stores the body and releases the wait.
                SendCommandDoActionOnBody(command, -1, action ?? (action = delegate(String body)
                    {
                            response = body;
                            done.Set();
                    })
                );
                // If no body arrives within twice the Timeout, the empty string set above is
                // returned.
                done.WaitOne((int)Timeout.TotalMilliseconds * 2, false);
            }
            return response;
        }
    }
}
