namespace NORRIRA.Equipment.Nokia
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Microsoft.Ccr.Core;
    using NORRIRA.Business;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Framework;

    /// <summary>
    /// Represents the AT (Attention) handler for the AT communication with
    /// 3rd Gen models (TSMU, S8x, STD76x, S2700, S3, S4)
    /// </summary>
    /// <remarks>
    /// This class encapsulates the AT specific code for calling equipment proprietary extensions specified in 3GPP 27.007,
    /// standard AT commands are managed by the base class, Ue3GppHandler, inheritance related to namespace for these two classes
    /// </remarks>
    public class NokiaATHandler : Ue3GppHandler
    {
        private const string IdentificationInformationCommand = "I1";

        private const string ProductVersionCommand = "I2";

        private const string InterfaceVersionCommand = "I8";

        private const string Vendor = "Nokia ";

        private const int BandBitmapLength = 8;

        private const int ReleaseSystemLock = 0;

        private const int GsmSystemLock = 1;

        private const int WcdmaSystemLock = 2;

        private const string BandLockCommand = "*NBALOCK=";

        private const string SystemLockCommand = "*NSYSLOCK=";

        private const string CellBarringCommand = "*NCELLBARR=";

        private const string SectorLockCommand = "*NSECLOCK=";

        private const string ChannelLockCommand = "*NCHLOCK=";

        private const string Delimiter = ",";

        private const string EchoCommand = "E";

        private const string TestSystemCommand = "*NTESTSYSTEM=";

        private const string TraceCommand = "*NTRACE=";

        private const string VideoTelephoneModeCommand = "*NVTMODE=";

        private const string BearerServiceTypeCommand = "+CBST=";

        private const string VideoDialCommand = "DT";

        private const string NtmSwVersionPattern = @"NTM\ \d+\ v\d\.\d.*$";

        private const string NtmInterfaceVersionPattern = @"(?<year>\d+)/(?<yearbranch>\S+)\ NTM\ IF\ (?<generation>\d)\.(?<branch>\d)\.(?<release>\d)";

        /// <summary>
        /// Initializes a new instance of the NokiaATHandler class
        /// </summary>
        /// <param name="portLayer">The corresponding PortLayer for this AT communication</param>
        public NokiaATHandler(IPortLayer portLayer)
            : base(portLayer)
        {          
            this.Timeout = new TimeSpan(0, 0, 5);
        } 

        #region IATHandler methods
        /// <summary>
        /// Requests the AT command for the instrument model designation, i.e I1
        /// </summary>
        /// <param name="action">The action to perform when the command body has been
        /// returned from the instrument handler</param>
        public void QueryModelDesignation(Action<string> action)
        {
            this.SendCommandDoActionOnBody(IdentificationInformationCommand, 2, action);
        }

        /// <summary>
        /// Requests the AT command for the instrument model identification, i.e. I2, implements code for Nokia proprietary response prefix
        /// </summary>
        /// <param name="action">The action to perform when the command body has been
        /// returned from the instrument handler</param>
        public override void QueryModelIdentification(Action<string> action)
        {
            this.SendCommandDoActionOnBody(ProductVersionCommand, 0, (model) =>
                {
                    // test to substring the Nokia model identification string 
                    // for sake of trimming unecessary identification string                   
                    if (model.StartsWith(Vendor, StringComparison.Ordinal))
                    { 
                        model = model.Substring(Vendor.Length, model.Length - Vendor.Length);
                    }

                    action(model);
                });
        }
        #endregion

        #region Command specific methods
        /// <summary>
        /// Sends the AT command for one of three possible system modes, STD76x also uses the command.
        /// </summary>
        /// <param name="system">Indicates require system mode, either GSM, WCDMA or release last mode</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame SystemLock(int system)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(SystemLockCommand);
            cmd.Append(system);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command for one of three possible system modes technology can be either GSM, WCDMA or if
        /// technology is null and release last mode by setting system index to zero.
        /// </summary>
        /// <param name="technology">The technology descriptor indicating GSM or WCDMA system search</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame SystemLock(Descriptor technology)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(SystemLockCommand);

            if (technology == null)
            {
                cmd.Append(ReleaseSystemLock);
            }
            else if (technology.Equals(Gsm.TechnologyDescriptor))
            {
                cmd.Append(GsmSystemLock);
            }
            else if (technology.Equals(Wcdma.TechnologyDescriptor))
            {
                cmd.Append(WcdmaSystemLock);
            }

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command for setting cell barring status
        /// </summary>
        /// <param name="state">Indicates required state</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame CellBarring(int state)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(CellBarringCommand);
            cmd.Append(state);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to set operation state and selected band and channel
        /// </summary>
        /// <param name="operation">Indicates require operation mode; Enable or Disable</param>
        /// <param name="band">Inidicate which band to lock mobile unit to</param>
        /// <param name="channel">Indicate which channel to lock, but only possible when locking one band, it is illegal to lock to
        /// several bands and one channel, since the same channel is present in many bands, instrument returns error for parameter combination</param>
        /// <param name="enableNeighborListTracing">Indicate whether or not the instrument should add neighbors to Active- and MonitoredSets</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame ChannelLock(int operation, int band, int channel, bool enableNeighborListTracing)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(ChannelLockCommand);
            cmd.Append(operation);

            if (operation == 1)
            {
                if (enableNeighborListTracing)
                {
                    cmd.Append(Delimiter);
                    cmd.Append(1);
                }

                cmd.Append(Delimiter);
                cmd.Append(band);
                cmd.Append(Delimiter);
                cmd.Append(channel);
            }

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to lock phone on primary scrambling code and uarfcn
        /// </summary>
        /// <param name="uarfcn">The UARFCN to lock the monitor on</param>
        /// <param name="scramblingCode">The scrambling code to lock the monitor on</param>
        /// <param name="enableNeighborListTracing">Indicate whether or not the instrument should add neighbors to Active- and MonitoredSets</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame SectorLock(int uarfcn, int scramblingCode, bool enableNeighborListTracing)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(SectorLockCommand);
            cmd.Append(uarfcn);
            cmd.Append(Delimiter);
            if (enableNeighborListTracing)
            {
                cmd.Append(1);
                cmd.Append(Delimiter);
            }

            cmd.Append(scramblingCode);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Setting GSM channel lock
        /// </summary>
        /// <param name="action">Indicates require action</param>
        /// <param name="gsmBand">Required Gsm Band</param>
        /// <param name="wcdmaBand">Required WCDMA Band</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame BandLock(ControlState action, GsmBandsVersion31 gsmBand, WcdmaBandsVersion31 wcdmaBand)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(BandLockCommand);
            cmd.Append((int)action);

            if (action == ControlState.Enabled)
            {
                string gbt = Converter.BuildHexString((int)gsmBand, BandBitmapLength);
                cmd.Append(Delimiter);
                cmd.Append(gbt);
                cmd.Append(Delimiter);
                string wbt = Converter.BuildHexString((int)wcdmaBand, BandBitmapLength);
                cmd.Append(wbt);
            }

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Setting MS Bands
        /// </summary>
        /// <param name="band">Indicates required band setting</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame BandLock(GsmBandsVersion3 band)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(BandLockCommand);
            cmd.Append((int)band);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to enable TE echo on serial line or uplink asynchronously
        /// </summary>
        /// <param name="enableEcho">True if echo should be enabled</param>
        /// <param name="action">The action to execute upon receiving a response for this command</param>
        public void Echo(bool enableEcho, Action<ATResponse> action)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(EchoCommand);
            int echo = enableEcho ? 1 : 0;
            cmd.Append(echo);
            CommandFrame request = new CommandFrame(cmd.ToString());
            this.SendFrame(request, action);
        }

        /// <summary>
        /// Sends the AT command to enable TE echo on serial line or uplink.
        /// </summary>
        /// <param name="enableEcho">True if echo should be enabled</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame Echo(bool enableEcho)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(EchoCommand);
            int echo = enableEcho ? 1 : 0;
            cmd.Append(echo);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sets product in test mode as opposite to normal mode
        /// </summary>
        /// <param name="state">Specifying whether the test system should be activated
        /// or deactivated, 0=deactivate, 1=activate</param>
        /// <param name="action">Action to be performed on response frame</param>
        public void TestSystem(int state, Action<ATResponse> action)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(TestSystemCommand);
            cmd.Append(state);

            CommandFrame request = new CommandFrame(cmd.ToString());
            this.SendFrame(request, action);
        }

        /// <summary>
        /// Sends the AT command to enter test mode, the instrument escapes selected software functions as a measure 
        /// for avoiding unintended use of an instrument
        /// </summary>
        /// <param name="state">Indicates require test mode</param>
        /// <returns>Return Frame of type ControlStatusFrame</returns>
        public ResponseFrame TestSystem(int state)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(TestSystemCommand);
            cmd.Append(state);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to deactivate trace
        /// </summary>
        /// <returns>Return Frame of type ControlStatusFrame</returns>
        public ResponseFrame DeactivateTrace()
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(TraceCommand);
            cmd.Append(0);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to activate TVM or TVM with external multiplexing
        /// </summary>
        /// <param name="mode">The mode to set</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame VideoTelephoneMode(int mode)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(VideoTelephoneModeCommand);
            cmd.Append(mode);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command in order to specify bearer service type for an incoming video session.
        /// </summary>
        /// <param name="dataRate">Indicates required data rate in bps</param>
        /// <param name="bearerService">Indicates required bearer service (80)</param>
        /// <param name="connectionElement">Indicates required connection element</param>
        /// <returns>Return frame of type ControlStatusFrame</returns>
        public ResponseFrame BearerServiceType(int dataRate, int bearerService, int connectionElement)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(BearerServiceTypeCommand);

            cmd.Append(dataRate);
            cmd.Append(Delimiter);
            cmd.Append(bearerService);
            cmd.Append(Delimiter);
            cmd.Append(connectionElement);

            return this.SendCommandGetResponse(cmd.ToString(), 0);
        }

        /// <summary>
        /// Sends the AT command to originate a video call with given CalledAddress
        /// </summary>
        /// <param name="phoneNumber">Video Call number</param>
        /// <param name="action">Action to take upon receiving command response</param>
        public void VideoDial(string phoneNumber, Action<ATResponse> action)
        {
            StringBuilder cmd = new StringBuilder();
            cmd.Append(VideoDialCommand);
            cmd.Append(phoneNumber);

            this.SendCommand(cmd.ToString(), action);
        }        

        #endregion

        /// <summary>
        /// Sends phone Identification Information Command
        /// </summary>
        /// <param name="action">Action to be performed on response frame</param>
        public void RequestIdentificationInformation(Action<string> action)
        {
            this.SendCommandDoActionOnBody(IdentificationInformationCommand, 0, action);
        }

        /// <summary>
        /// Sends request and action to read product version (requestISVersion)
        /// </summary>
        /// <param name="action">Action to be performed on response frame</param>
        /// <remarks>
        /// Reads from NTM_RELEASE, e.g. NTM 32010001 v3.19a Compile on: May 17 2011 10:35:33
        /// </remarks>
        public void RequestProductVersion(Action<string> action)
        {
            string version = string.Empty;
            Action<ATResponse> swVersionEvaluator = (response) =>
                {
                    if (response != null && response.Executed)
                    {
                        // NTM 32010001 v3.19a Compile on: May 17 2011 10:35:33
                        foreach (var responseFrame in response.Responses)
                        {
                            GenericResponseFrame unsol = responseFrame as GenericResponseFrame;
                            if (unsol != null)
                            {
                                Match match = Regex.Match(unsol.Body, NtmSwVersionPattern);
                                if (match.Success)
                                {
                                    version = match.Value;
                                    Tracer.Write(TraceCategory.Application, TraceEventType.Information, 
                                        "SW Version information {0}", version);
                                }
                            }
                        }
                    }

                    action(version);
                };

            this.SendCommand("I2", swVersionEvaluator);
        }

        /// <summary>
        /// Sends request and action to read interface version (requestIFVersion)
        /// </summary>
        /// <param name="action">Action to be performed on response frame</param>
        /// <remarks>
        /// Reads from NTM Interface Version e.g. 2010 NTM IF 3.11.0
        /// </remarks>
        public void RequestInterfaceVersion(Action<int, int, int, int> action)
        {
            int year = 0;
            int generation = 0;
            int branch = 0;
            int release = 0;

            using (ManualResetEvent sync = new ManualResetEvent(false))
            {
                this.SendCommand(InterfaceVersionCommand, (response) =>
                    {
                        if (response != null && response.Executed)
                        {
                            // NTM Interface            
                            // eg. 2011 NTM IF 3.15.0 Production for 3GPP release 6 (includes to RNC42)
                            foreach (var responseFrame in response.Responses)
                            {
                                GenericResponseFrame unsol = responseFrame as GenericResponseFrame;
                                if (unsol != null)
                                {
                                    Match match = Regex.Match(unsol.Body, NtmInterfaceVersionPattern);
                                    if (match.Success)
                                    {
                                        try
                                        {
                                            year = int.Parse(match.Groups["year"].Value, CultureInfo.InvariantCulture);
                                            generation = int.Parse(match.Groups["generation"].Value, CultureInfo.InvariantCulture);
                                            branch = int.Parse(match.Groups["branch"].Value, CultureInfo.InvariantCulture);
                                            release = int.Parse(match.Groups["release"].Value, CultureInfo.InvariantCulture);
                                        }
                                        catch (ArgumentNullException e)
                                        {
                                            Tracer.Write(TraceCategory.Application, TraceEventType.Information, "{0}", e.ToString());
                                        }
                                        catch (ArgumentException e)
                                        {
                                            Tracer.Write(TraceCategory.Application, TraceEventType.Information, "{0}", e.ToString());
                                        }
                                        catch (FormatException e)
                                        {
                                            Tracer.Write(TraceCategory.Application, TraceEventType.Information, "{0}", e.ToString());
                                        }
                                        catch (OverflowException e)
                                        {
                                            Tracer.Write(TraceCategory.Application, TraceEventType.Information, "{0}", e.ToString());
                                        }

                                        Tracer.Write(
                                            TraceCategory.Application, 
                                            TraceEventType.Information, 
                                            "Product interface version information NTM IF {0}.{1}.{2}", 
                                            generation, 
                                            branch, 
                                            release);
                                    }
                                }
                            }
                        }

                        action(year, generation, branch, release);
                    });

                sync.WaitOne(this.Timeout, false);
            }
        }

        /// <summary>
        /// Sends the command and awaits its response by blocking the current thread
        /// </summary>
        /// <param name="command">The command to send</param>
        /// <param name="index">The response body index</param>
        /// <returns>Returns the received response or null upon timout</returns>
        /// <remarks>
        /// The index specified are implemented to always carry the more interesting data
        /// </remarks>
        private ResponseFrame SendCommandGetResponse(string command, int index)
        {
            Port<Frame> response = new Port<Frame>();
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                Frame result = null;
                Arbiter.Activate(
                    this.Queue, 
                    Arbiter.Receive(
                        false, 
                        response, delegate(Frame _result)
                                      {
                                          result = _result;
                                          done.Set();
                                      }));

                this.SendCommandPostResponse(command, index, response);
                done.WaitOne((int)this.Timeout.TotalMilliseconds, false);
                return result as ResponseFrame;
            }
        }
    }
}
