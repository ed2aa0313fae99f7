/*
 * Sends AT commands to an EMP-based 3GPP device through the base handler: video call setup by
 * simulated keypad presses, DTMF, volume, RF mode, MRU switching, file and language listing,
 * packet-data adapter control and device property queries. Many operations come in pairs: a
 * callback form that activates a one-shot receiver on the shared ResponsePort through the base
 * Queue and then sends the command, and a blocking form that waits on a ManualResetEvent for up to
 * Timeout and returns a default value if nothing arrives. Because all receivers listen on the same
 * ResponsePort, each receiver is activated before its command is sent, so the next response is
 * handed to the request that is waiting for it. Device properties come from the Norrira query
 * first, with an Ericsson band query as the fallback; the Ericsson query runs as an iterative task
 * on a separate EmpQueue that this handler owns.
 */
using System;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Ccr.Core;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.EMP.Products;
using System.Threading;

namespace NORRIRA.Equipment.EMP.AT
{
    /// <summary>
    /// This class handles all the AT communication regarding 
    /// 3GPP chipsets.
    /// </summary>
    public partial class EmpAtHandler : Ue3GppHandler
    {
        #region Private Constants
        private const string SelectTECharaterSet88591 = "+CSCS=\"8859-1\"";
        private const string ReturnButtonKeypadCommand = "+CKPD=\":R\"";
        private const string VideoDialKeypadCommand = "+CKPD=\":M\"";
        private const string ClearDisplayKeypadCommand = "+CKPD=\"C\"";
        private const string EndKeypadCommand = "+CKPD=\"E\"";
        private const string SoftButton1KeypadCommand = "+CKPD=\"[\",,5";
        private const string SoftButton2KeypadCommand = "+CKPD=\"]\"";
        private const string JogButtonKeypadCommand = "+CKPD=\":J\"";
        private const string DownButtonKeypadCommand = "+CKPD=\"V\"";
        private const string FunctionKeyKeypadCommand = "+CKPD=\"F\"";
        private const string PlusKeypadCommandSemc = "+CKPD=\"0\",20";
        private const string ListDirectoryParameter = ",D";
        private const string ConnectionEndCommand = "+CKPD=\"E\"";
        private const string VolumeCommand = "+CLVL=";
        private const string DtmfCommand = "+VTS=";
        private const string EchoOff = "E0";
        private const string EchoOn = "E1";
        /// <summary>
        /// IsRfDeactivated reads +CFUN? and treats a reply of "5" as deactivated, which is the mode
        /// this command sets.
        /// </summary>
        private const string GsmOnlyCommand = "+CFUN=5";
        private const string SetPhoneFullFunctionalityCommand = "+CFUN=1";
        private const string GetLanguagesCommand = "+CLAN=?";
        private const string UnlockKeyPadCommand = "+CLCK=\"CS\",0";
        private const string NorriraFilenamesCommand = "*ETFDIR=";
        private const string NorriraUeInformation = "*ETPROP";
        private const string NorriraMruDisable = "*ETMRU=0";
        private const string NorriraMruEnable = "*ETMRU=1";
        private const string NorriraMruState = "*ETMRU=?";
        /// <summary>
        /// The two MRU queries differ only in "?" versus "=?": NorriraMruSupport is only checked
        /// for being executed, while NorriraMruState has its body compared with "1".
        /// </summary>
        private const string NorriraMruSupport = "*ETMRU?";
        private const string EricssonWcdmaBands = "*EERCUST=1,\"GD_WCDMA_FreqBand\"";
        private const string EricssonGsmBands = "*EERCUST=1,\"GD_GSM_Network_Settings\"";
        private const string SetNdisUserAndPassword = "*EIAAUW=1,1,";
        private const string GetNdisUserAndPassword = "*EIAAUR=1,1";
        private const string BringAdapterOnlineCommand = "*ENAP=1,1";
        private const string BringAdapterOfflineCommand = "*ENAP=0";
        /// <summary>
        /// CheckIfAlreadyConnected treats any reply body containing "*ENAP: 1,0" as connected.
        /// </summary>
        private const string CheckIfAlreadyConnectedCommand = "*ENAP?";
        private const string GetAdapterIp = "+CGPADDR=1";

        #endregion

        #region Private Members

        /// <summary>
        /// Queue owned by this handler for the Ericsson property task; it is replaced on each
        /// Ericsson request and disposed in OnDispose.
        /// </summary>
        private DispatcherQueue empQueue;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EmpAtHandler class. 
        /// </summary>
        /// <param name="portLayer">Port layer to use for sending and receiving data.</param>
        public EmpAtHandler(IPortLayer portLayer) : base(portLayer)
        {
            // Five seconds is the default wait for every blocking call here;
            // SendCommandGetResponseBody waits twice this long and SendDtmf stretches it for long
            // digit strings.
            this.Timeout = new TimeSpan(0, 0, 5);
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Disposes the handler. Derived classes must override in order to perform needed tasks.
        /// </summary>
        /// <param name="disposing">True if called directly or by code, false if called by the finalizer.</param>
        protected override void OnDispose(bool disposing)
        {
            // The queue is released only on explicit disposal; the finalizer path leaves it alone
            // and only calls the base.
            if (disposing && EmpQueue != null)
            {
                EmpQueue.Dispose();
                EmpQueue = null;
            }
            base.OnDispose(disposing);
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Dials the specified number
        /// </summary>
        /// <param name="phoneNumber"></param>
        internal void VideoDial(string phoneNumber, IProduct product)
        {
            // The product type checks run before productInfo is examined, so SH825,
            // EricssonPrototype and the listed Sharp models dial even when the factory has no
            // information for them.
            ProductInformation productInfo = ProductFactory.Instance.GetProductInformation(product.GetType());
            if (product is SH825)
            {
                VideoDialSharp(phoneNumber);
                return;
            }
            else if (product is EricssonPrototype)
            {
                VideoDialEricssonReference(phoneNumber);
                return;
            }
            else if (product is SH943 || product is SH105 || product is SH940 || product is SH105NORRIRA)
            {
                VideoDialSharpVersion2(phoneNumber);
                return;
            }
            else if (productInfo == null)
            {
                return;
            }
            else if (productInfo.PlatformVersion == EmpPlatformVersion.A1)
            {
                VideoDialA1(phoneNumber);
            }
            else
            {
                VideoDialA2(phoneNumber);
            }
        }

        /// <summary>
        /// Qeuries which manufacturer the UE has
        /// </summary>
        /// <returns></returns>
        internal string GetManufacturerIdentification()
        {
            // Blocks the caller for up to Timeout; if the callback has not fired by then, the
            // empty string is returned.
            ManualResetEvent done = new ManualResetEvent(false);
            string response = string.Empty;
            QueryManufacturerIdentification((result) =>
            {
                response = result;
                done.Set();
            });

            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return response;
        }

        /// <summary>
        /// Posts the language list to responsePort asynchronously; the list is empty when the
        /// +CLAN=? command does not execute or no frame holds a double quote.
        /// </summary>
        internal void GetLanguages(Port<IEnumerable<string>> responsePort)
        {
            // The receiver is registered before the command is sent, so the ATResponse cannot
            // arrive unobserved; passing false makes it fire only once.
            Arbiter.Activate(
                this.Queue,
                Arbiter.Receive<ATResponse>(
                    false,
                    this.ResponsePort,
                    (result) =>
                    {
                        Collection<string> languages = new Collection<string>();
                        if (result.Executed)
                        {
                            foreach (Frame frame in result.Responses)
                            {
                                GenericResponseFrame genericFrame = frame as GenericResponseFrame;
                                if (genericFrame != null)
                                {
                                    // Frames whose body has no double quote carry no list and are
                                    // skipped.
                                    int start = genericFrame.Body.IndexOf("\"", StringComparison.OrdinalIgnoreCase);
                                    if (start < 0)
                                    {
                                        continue;
                                    }
                                    // The text from the first quote onward is cleaned by removing
                                    // a fixed marker string and the outer quotes, then split on
                                    // the remaining quotes to yield the entries.
                                    string list = genericFrame.Body.Substring(start);
                                    list = list.Replace("<unreadable>", "");
                                    char[] quote = new char[] { '"' };
                                    list = list.Trim(quote);
                                    foreach (string language in list.Split(quote))
                                    {
                                        languages.Add(language);
                                    }
                                }
                            }
                        }
                        responsePort.Post(languages.AsEnumerable());
                    }));
            this.SendCommand(GetLanguagesCommand);
        }

        /// <summary>
        /// Lists files only, without directory entries.
        /// </summary>
        internal void GetFilenames(string directory, Port<IEnumerable<string>> responsePort)
        {
            this.GetFilenames(directory, false, responsePort);
        }

        internal void GetFilenames(string directory, bool includeDirectories, Port<IEnumerable<string>> responsePort)
        {
            // Sends a plain "AT" first and waits for its status frame; OnGetFileNames then issues
            // the real listing only if that probe answered OK.
            Arbiter.Activate(this.Queue, Arbiter.Receive<Frame>(false, this.ResponsePort, (frame) => this.OnGetFileNames(frame, directory, includeDirectories, responsePort)));
            this.SendCommandPostResponse("AT", 0, this.ResponsePort);
        }

        internal bool SetVolume(int volume)
        {
            // For example, a volume of 4 produces the command "+CLVL=4".
            StringBuilder command = new StringBuilder();
            command.Append(VolumeCommand);
            command.Append(volume);

            StatusResponseFrame response = SendCommandGetResponse(command.ToString(), 0) as StatusResponseFrame;
            // Returns false on a timeout, on a reply that is not a status frame, or on any status
            // other than Ok.
            return response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
        }

        internal bool SendDtmf(string dtmf)
        {
            // Digits are joined with commas, so "123" becomes "+VTS=1,2,3"; despite its name,
            // firstTime is true once the first digit has been written.
            StringBuilder command = new StringBuilder(DtmfCommand);

            bool firstTime = false;
            foreach (char digit in dtmf.ToCharArray())
            {
                if (firstTime)
                {
                    command.Append(",");
                }
                else
                {
                    firstTime = true;
                }
                command.Append(digit);
            }

            // The character set is switched to IRA before the tones are sent; if that fails, no
            // tones are sent and false is returned.
            StatusResponseFrame response = SendCommandGetResponse("+CSCS=\"IRA\"", 0) as StatusResponseFrame;
            bool success = response != null && response.Status == StatusResponseFrame.ATStatus.Ok;

            if (success)
            {
                TimeSpan orgAtTimeout = this.Timeout;
                // Each digit adds a second to the wait, with a five-second floor: "123" waits 8 s
                // and "" waits 5 s.
                TimeSpan newTimeout = new TimeSpan(0, 0, Math.Max(5, dtmf.Length + 5));
                this.Timeout = newTimeout;
                response = SendCommandGetResponse(command.ToString(), 0) as StatusResponseFrame;
                // The original timeout is restored straight after the tone command, so later calls
                // keep the usual wait.
                this.Timeout = orgAtTimeout;
                success = response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
            }

            if (success)
            {
                // A final "+VTS=D,5" is sent only after the digits succeed, and its status decides
                // the result.
                response = SendCommandGetResponse("+VTS=D,5", 0) as StatusResponseFrame;
                success = response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
            }

            return success;
        }

        internal void SendGsmOnlyCommand()
        {
            // The responses are waited for but discarded, so callers get no sign of success or
            // failure.
            this.SendCommandGetResponses(GsmOnlyCommand);
        }


        internal bool IsRfDeactivated()
        {
            // Returns false if no answer arrives within Timeout.
            ManualResetEvent done = new ManualResetEvent(false);
            bool isDeactivated = false;
            IsRfDeactivated((result) =>
            {
                isDeactivated = result;
                done.Set();
            });

            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return isDeactivated;
        }

        internal void IsRfDeactivated(Action<bool> action)
        {
            // A null or empty body leaves the result false; only an exact "5" reports RF as
            // deactivated.
            bool isDeactivated = false;
            Action<string> callback = (response) =>
            {
                if (!string.IsNullOrEmpty(response))
                {
                    isDeactivated = response == "5";
                }
                action(isDeactivated);
            };
            this.SendCommandDoActionOnBody("+CFUN?", 0, callback);
        }

        internal void SendActivateRFCommand()
        {
            this.SendCommandGetResponses(SetPhoneFullFunctionalityCommand);
        }

        internal void SendUnlockKeyPadCommand()
        {
            // Sent without waiting; the empty callback ignores the outcome.
            this.SendCommand(UnlockKeyPadCommand, (result) => { });
        }

        /// <summary>
        /// Returns null if neither property source answers within Timeout.
        /// </summary>
        internal UePropertiesItem GetUePropertiesItem()
        {
            ManualResetEvent done = new ManualResetEvent(false);
            UePropertiesItem item = null;
            GetUePropertiesItem((result) =>
            {
                item = result;
                done.Set();
            });

            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return item;
        }

        internal void GetUePropertiesItem(Action<UePropertiesItem> action)
        {
            // The Norrira query is tried first; the Ericsson band query runs only when that item
            // is null or reports itself invalid, and its result is passed on unchecked.
            this.GetNorriraUePropertiesItem((norriraItem) =>
            {
                if (norriraItem != null && norriraItem.IsValid)
                {
                    action(norriraItem);
                    return;
                }

                this.GetEricssonUePropertiesItem((ericssonItem) =>
                {
                    action(ericssonItem);
                });
            });
        }

        /// <summary>
        /// Blocks up to Timeout and returns false on timeout.
        /// </summary>
        internal bool IsMruSupported()
        {
            ManualResetEvent done = new ManualResetEvent(false);
            bool isSupporting = false;
            IsMruSupported((result) =>
            {
                isSupporting = result;
                done.Set();
            });
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return isSupporting;
        }

        internal void IsMruSupported(Action<bool> action)
        {
            bool success = false;
            // Support is inferred only from the query being executed; the body is not examined.
            this.SendCommand(NorriraMruSupport, (frame) =>
               {
                   if (frame != null && frame.Executed)
                   {
                       success = true;
                   }
                   action(success);
               });
        }

        internal bool IsMruEnabled()
        {
            ManualResetEvent done = new ManualResetEvent(false);
            bool isEnabled = false;
            IsMruEnabled((result) =>
            {
                isEnabled = result;
                done.Set();
            });
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return isEnabled;
        }

        /// <summary>
        /// Only an exact reply of "1" counts as enabled; an empty or missing body gives false.
        /// </summary>
        internal void IsMruEnabled(Action<bool> action)
        {
            bool isEnabled = false;
            Action<string> callback = (response) =>
            {
                if (!string.IsNullOrEmpty(response))
                {
                    isEnabled = response == "1";
                }
                action(isEnabled);
            };
            this.SendCommandDoActionOnBody(NorriraMruState, 0, callback);
        }

        /// <summary>
        /// Blocks up to Timeout; false means either a rejected command or no answer in time.
        /// </summary>
        internal bool SetMruEnable(bool enable)
        {
            bool isEnabled = false;
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            this.SetMruEnable(enable, (result) =>
            {
                isEnabled = result;
                done.Set();
            });
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return isEnabled;
        }

        internal void SetMruEnable(bool enable, Action<bool> action)
        {
            string command;
            if (enable)
            {
                command = NorriraMruEnable;
            }
            else
            {
                command = NorriraMruDisable;
            }
            bool success = false;
            // Success means only that the command was executed; the new state is not read back.
            this.SendCommand(command, (frame) =>
            {
                if (frame != null && frame.Executed)
                {
                    success = true;
                }
                action(success);
            });
        }


        internal bool SetUserNameAndPasswordForPdpContext(string userName, string password)
        {
            // For example, user "u" and password "p" produce *EIAAUW=1,1,"u","p".
            StringBuilder command = new StringBuilder();
            command.Append(SetNdisUserAndPassword);
            command.Append("\"");
            command.Append(userName);
            command.Append("\",\"");
            command.Append(password);
            command.Append("\"");
            StatusResponseFrame response = SendCommandGetResponse(command.ToString(), 0) as StatusResponseFrame;
            return response != null && response.Status == StatusResponseFrame.ATStatus.Ok;
        }


        internal bool BringAdapterOnline()
        {
            // A timeout or a reply that is not a status frame counts as failure.
            StatusResponseFrame frame = SendCommandGetResponse(BringAdapterOnlineCommand, 0) as StatusResponseFrame;
            if (frame == null)
            {
                return false;
            }
            return frame.Status == StatusResponseFrame.ATStatus.Ok;
        }

        internal bool BringAdapterOffline()
        {
            StatusResponseFrame frame = SendCommandGetResponse(BringAdapterOfflineCommand, 0) as StatusResponseFrame;
            if (frame == null)
            {
                return false;
            }
            return frame.Status == StatusResponseFrame.ATStatus.Ok;
        }

        internal bool CheckIfAlreadyConnected()
        {
            // A reply that is not a generic frame, including a timeout, reports not connected.
            GenericResponseFrame frame = SendCommandGetResponse(CheckIfAlreadyConnectedCommand, 0) as GenericResponseFrame;
            bool isConnected = false;
            if (frame != null)
            {
                if (frame.Body.Contains("*ENAP: 1,0"))
                {
                    isConnected = true;
                }
            }
            return isConnected;
        }

        internal void QueryProductSerialNumberIdentification(Action<string> action)
        {
            // The serial number is the first generic frame whose body lacks the "+CGSN:" label; if
            // none is found or the command fails, an empty string is passed on.
            this.SendCommand("+CGSN",
                (response) =>
                {
                    var serialNumber = string.Empty;
                    if (response != null && response.Executed)
                    {
                        var allFrames =
                            from frame in response.Responses
                            where frame is GenericResponseFrame
                            select frame as GenericResponseFrame;

                        List<GenericResponseFrame> genericFrames = allFrames.ToList();

                        foreach (GenericResponseFrame genericFrame in genericFrames)
                        {
                            if (!genericFrame.Body.Contains("+CGSN:"))
                            {
                                serialNumber = genericFrame.Body;
                                break;
                            }
                        }
                    }
                    // The trace is written at Critical level, so the serial number is logged
                    // whatever the trace filtering is.
                    Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "Product serial number for {0} is {1}", this.PortLayerName, serialNumber);
                    action(serialNumber);
                });
        }

        #endregion

        #region Internal properties

        /// <summary>
        /// Exposes the base dispatcher queue so other internal code can activate receivers on the
        /// same queue this handler uses.
        /// </summary>
        internal DispatcherQueue ATQueue
        {
            get
            {
                return this.Queue;
            }
        }


        internal string GetUserNameForPdpContext(int cid)
        {
            var command = new StringBuilder();
            command.Append(GetNdisUserAndPassword);
            // The appended index is cid minus one, so cid 2 appends "1,".
            command.Append((cid - 1).ToString(CultureInfo.InvariantCulture));
            command.Append(",");
            string response = this.SendCommandGetResponseBody(command.ToString());
            // The username is the first quoted field: a body such as x,"user","pw" splits on
            // quotes into x, user, and so on, and index 1 is user.
            if (response.Contains("\""))
            {
                return response.Split('"')[1];
            }
            // A body with no quote, including the empty body of a timeout, is traced and gives an
            // empty string.
            Tracer.Write(TraceCategory.Hardware, TraceEventType.Critical, "No username found in {0}", response);
            return string.Empty;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Each keypad step waits for its responses and then sleeps so the device can react; this
        /// A1 sequence uses pauses of one to three seconds.
        /// </summary>
        private void VideoDialA1(string phoneNumber)
        {
            IFormatProvider provider = System.Globalization.CultureInfo.InvariantCulture;

            // Unlock, a plain AT, then the end key clear any locked keypad and leftover call
            // before dialling starts.
            this.SendCommandGetResponses(UnlockKeyPadCommand);
            System.Threading.Thread.Sleep(1000);

            this.SendCommandGetResponses("AT");

            this.SendCommandGetResponses(ConnectionEndCommand);
            System.Threading.Thread.Sleep(1000);

            // A number containing "+" first gets the long press command on key 0 with a
            // three-second pause, and all plus signs are then removed from the number.
            if (phoneNumber.IndexOf("+", StringComparison.Ordinal) != -1)
            {
                this.SendCommandGetResponses(PlusKeypadCommandSemc);
                System.Threading.Thread.Sleep(3000);
                phoneNumber = phoneNumber.Replace("+", string.Empty);
            }

            this.SendCommandGetResponses(string.Format(provider, VideoDialKeypadCommand, phoneNumber));
            System.Threading.Thread.Sleep(3000);

            // Return, two Down presses and the final keypad command move through the device menu
            // to start the call.
            this.SendCommandGetResponses(ReturnButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(DownButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(DownButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(VideoDialKeypadCommand);
        }

        /// <summary>
        /// Same overall flow as VideoDialA1 but with no pauses, a single final keypad command and
        /// no menu navigation, ending with echo switched off.
        /// </summary>
        private void VideoDialA2(string phoneNumber)
        {
            IFormatProvider provider = System.Globalization.CultureInfo.InvariantCulture;

            this.SendCommandGetResponses(UnlockKeyPadCommand);

            this.SendCommandGetResponses("AT");

            this.SendCommandGetResponses(EndKeypadCommand);

            if (phoneNumber.IndexOf("+", StringComparison.Ordinal) != -1)
            {
                this.SendCommandGetResponses(PlusKeypadCommandSemc);
                phoneNumber = phoneNumber.Replace("+", string.Empty);
            }

            this.SendCommandGetResponses(string.Format(provider, VideoDialKeypadCommand, phoneNumber));

            this.SendCommandGetResponses(VideoDialKeypadCommand);

            //turn off echo
            this.SendCommandGetResponses(EchoOff);
        }


        /// <summary>
        /// Sharp-specific flow with 200 ms pauses after each step, using the same unlock, AT and
        /// end preamble.
        /// </summary>
        private void VideoDialSharp(string phoneNumber)
        {

            IFormatProvider provider = System.Globalization.CultureInfo.InvariantCulture;

            this.SendCommandGetResponses(UnlockKeyPadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses("AT");
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(ConnectionEndCommand);
            System.Threading.Thread.Sleep(200);

            if (phoneNumber.IndexOf("+", StringComparison.Ordinal) != -1)
            {
                // Here a leading "+" is replaced by "00" instead of using the long key press, so
                // "+46" becomes "0046".
                phoneNumber = phoneNumber.Replace("+", "00");
            }

            // Issues one keypad command for each character, pausing 200 ms after each.
            foreach (Char character in phoneNumber)
            {
                this.SendCommandGetResponses(string.Format(provider, VideoDialKeypadCommand, character));
                System.Threading.Thread.Sleep(200);
            }

            //do the dialling
            this.SendCommandGetResponses(VideoDialKeypadCommand);
            System.Threading.Thread.Sleep(200);

            // The Down press after the call key, followed by echo off, completes the Sharp
            // dialling sequence.
            this.SendCommandGetResponses(DownButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            //turn off echo
            this.SendCommandGetResponses(EchoOff);
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Reference-device flow matching VideoDialA1, except the plus press waits two seconds and
        /// only Return precedes the final keypad command.
        /// </summary>
        private void VideoDialEricssonReference(string phoneNumber)
        {
            IFormatProvider provider = System.Globalization.CultureInfo.InvariantCulture;

            this.SendCommandGetResponses(UnlockKeyPadCommand);
            System.Threading.Thread.Sleep(1000);

            this.SendCommandGetResponses("AT");

            this.SendCommandGetResponses(ConnectionEndCommand);
            System.Threading.Thread.Sleep(1000);

            // Check if "+" is in number
            if (phoneNumber.IndexOf("+", StringComparison.Ordinal) != -1)
            {
                this.SendCommandGetResponses(PlusKeypadCommandSemc);
                System.Threading.Thread.Sleep(2000);

                phoneNumber = phoneNumber.Replace("+", string.Empty);
            }

            // Enter phone number
            this.SendCommandGetResponses(string.Format(provider, VideoDialKeypadCommand, phoneNumber));
            System.Threading.Thread.Sleep(3000);
            
            this.SendCommandGetResponses(ReturnButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(VideoDialKeypadCommand);
        }

        /// <summary>
        /// Second Sharp flow for the SH943, SH105, SH940 and SH105NORRIRA models: the same steps as
        /// VideoDialSharp but with longer pauses (300 ms per character, 600 ms after the call key).
        /// </summary>
        private void VideoDialSharpVersion2(string phoneNumber)
        {
            IFormatProvider provider = System.Globalization.CultureInfo.InvariantCulture;

            this.SendCommandGetResponses(UnlockKeyPadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses("AT");
            System.Threading.Thread.Sleep(400);

            // End all calls
            this.SendCommandGetResponses(EndKeypadCommand);
            System.Threading.Thread.Sleep(500);

            // Check if "+" is in number
            if (phoneNumber.IndexOf("+", StringComparison.Ordinal) != -1)
            {
                // Replace "+" sign with "00"
                phoneNumber = phoneNumber.Replace("+", "00");
            }

            foreach (Char character in phoneNumber)
            {
                this.SendCommandGetResponses(string.Format(provider, VideoDialKeypadCommand, character));
                System.Threading.Thread.Sleep(300);
            }

            // Fire the call
            this.SendCommandGetResponses(VideoDialKeypadCommand);
            System.Threading.Thread.Sleep(600);

            this.SendCommandGetResponses(DownButtonKeypadCommand);
            System.Threading.Thread.Sleep(200);

            this.SendCommandGetResponses(EchoOff);
            System.Threading.Thread.Sleep(200);
        }

        /// <summary>
        /// Returns the first Frame posted to ResponsePort after the command is sent, or null on
        /// timeout or when that frame is not a ResponseFrame.
        /// </summary>
        private ResponseFrame SendCommandGetResponse(string command, int index)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Frame response = null;
            // The receiver is activated before sending so the reply cannot be posted before anyone
            // listens; false makes it a single-shot receiver.
            Arbiter.Activate(this.Queue, Arbiter.Receive<Frame>(false, this.ResponsePort, (result) =>
            {
                response = result;
                done.Set();
            }));
            this.SendCommandPostResponse(command, index, this.ResponsePort);
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            return response as ResponseFrame;
        }

        /// <summary>
        /// Waits for the full ATResponse of a command and returns its frames, or an empty list if
        /// none arrives within Timeout.
        /// </summary>
        private IList<ResponseFrame> SendCommandGetResponses(string command)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            ATResponse response = null;
            Arbiter.Activate(this.Queue, Arbiter.Receive<ATResponse>(false, this.ResponsePort, (result) =>
            {
                response = result;
                done.Set();
            }));
            this.SendCommand(command);
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
            if (response != null)
            {
                return response.Responses;
            }
            return new List<ResponseFrame>();
        }

        private void OnGetFileNames(Frame responseFrame, string directory, bool includeDirectories, Port<IEnumerable<string>> responsePort)
        {
            StatusResponseFrame frame = responseFrame as StatusResponseFrame;
            // If the AT probe did not answer OK, an empty list is posted and no listing command is
            // sent, so callers always receive exactly one post.
            if (frame == null || frame.Status != StatusResponseFrame.ATStatus.Ok)
            {
                responsePort.Post(new List<string>());
                return;
            }

            // For example, directory /a with directories included builds *ETFDIR="/a",D.
            StringBuilder command = new StringBuilder();
            command.Append(NorriraFilenamesCommand);
            command.Append("\"");
            command.Append(directory);
            command.Append("\"");
            if (includeDirectories)
            {
                command.Append(ListDirectoryParameter);
            }

            Arbiter.Activate(
                this.Queue,
                Arbiter.Receive<ATResponse>(
                false,
                this.ResponsePort,
                (response) =>
                {
                    Collection<string> filenames = new Collection<string>();
                    if (response != null)
                    {
                        // Every generic frame body is split on CR and LF, quotes are stripped and
                        // blank pieces are dropped, so "\"a.txt\"\r\n\"b\"" yields a.txt and b.
                        foreach (var responses in from Frame responses in response.Responses
                                                  let frames = responses as GenericResponseFrame
                                                  where frames != null
                                                  select frames.Body.Split('\r', '\n'))
                        {
                            foreach (string filename in responses)
                            {
                                string filteredFilename = filename.Replace("\"", string.Empty);
                                if (!string.IsNullOrEmpty(filteredFilename))
                                {
                                    filenames.Add(filteredFilename);
                                }
                            }
                        }
                    }
                    // A null response still posts an empty collection, so the caller is never left
                    // without an answer.
                    responsePort.Post(filenames);
                }));
            this.SendCommand(command.ToString());
        }

        private void GetNorriraUePropertiesItem(Action<UePropertiesItem> action)
        {
            // Receives the next ATResponse from the port's first member, wraps it in a
            // NorriraUePropertiesItem and hands it on whatever its validity; GetUePropertiesItem
            // makes the validity check.
            Arbiter.Activate(this.Queue, this.ResponsePort.P0.Receive(
            response =>
            {
                UePropertiesItem item = new NorriraUePropertiesItem(response);
                Tracer.Write(TraceCategory.Hardware, TraceEventType.Critical, "Retreived Norrira UE properties for {0}", this.PortLayerName);
                action(item);
            }));
            this.SendCommand(NorriraUeInformation);
        }

        private void GetEricssonUePropertiesItem(Action<UePropertiesItem> action)
        {
            Tracer.Write(TraceCategory.Hardware, TraceEventType.Critical, "Getting ericsson item for UE properties");

            // Any queue from an earlier request is disposed before a fresh one is created, so only
            // one Ericsson task queue exists at a time.
            if (this.EmpQueue != null)
            {
                EmpQueue.Dispose();
                EmpQueue = null;
            }
            EmpQueue = DispatcherFactory.Instance.CreateQueue();
            Arbiter.Activate(EmpQueue, new IterativeTask<Action<UePropertiesItem>>(action, this.EricssonUePropertiesItemTask));

        }

        /// <summary>
        /// Iterative task: each yield suspends until the ATResponse for the command just sent is
        /// received.
        /// </summary>
        private IEnumerator<ITask> EricssonUePropertiesItemTask(Action<UePropertiesItem> action)
        {
            ATResponse gsmResponse = null;
            ATResponse wcdmaResponse = null;

            Tracer.Write(TraceCategory.Hardware, TraceEventType.Critical, "NEW REQUEST CLEAR RESPONSES");
            this.SendCommand(EricssonGsmBands);
            yield return this.ResponsePort.P0.Receive(
                (response) =>
                {
                   gsmResponse = response;
                }
            );
            // The WCDMA band query is sent only when the GSM query executed and ended in OK;
            // otherwise the item is built with a null WCDMA response.
            if (CheckIfValid(gsmResponse))
            {
                Tracer.Write(TraceCategory.Hardware, TraceEventType.Critical, "NEW REQUEST CLEAR RESPONSES");
                this.SendCommand(EricssonWcdmaBands);
                yield return this.ResponsePort.P0.Receive(response => 
                    { 
                        wcdmaResponse = response; 
                    } 
                );
            }

            action(new EricssonUePropertiesItem(gsmResponse, wcdmaResponse));
        }

        /// <summary>
        /// Valid means the response executed and its last frame is a status frame with Ok.
        /// </summary>
        private static bool CheckIfValid(ATResponse response)
        {
            bool isValid = false;
            if (response != null && response.Executed)
            {
                if (response.Responses.Last() as StatusResponseFrame != null && (response.Responses.Last() as StatusResponseFrame).Status == StatusResponseFrame.ATStatus.Ok)
                {
                    isValid = true;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Subclasses can read the queue, but only this class replaces or clears it.
        /// </summary>
        protected DispatcherQueue EmpQueue
        {
            get
            {
                return empQueue;
            }
            private set
            {
                empQueue = value;
            }
        }

        /// <summary>
        /// Returns the reply body delivered by SendCommandDoActionOnBody with index -1, or an empty
        /// string if none arrives within twice Timeout (10 s by default).
        /// </summary>
        protected string SendCommandGetResponseBody(string command)
        {
            var response = string.Empty;
            Action<string> callback = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                callback = body =>
                                {
                                    response = body;
                                    done.Set();
                                };
                this.SendCommandDoActionOnBody(command, -1, callback);
                // The event is disposed when the using block ends, right after the wait returns.
                done.WaitOne((int)this.Timeout.TotalMilliseconds * 2, false);
            }
            return response;
        }
        #endregion
    }
}
