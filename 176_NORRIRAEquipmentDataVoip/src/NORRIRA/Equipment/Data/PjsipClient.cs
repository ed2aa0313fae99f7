/*
 * Wraps one SIP SDK client for the framework. The Client getter lazily takes the SDK singleton and
 * subscribes six handlers. Those handlers turn SDK events into the base flags AgentRegistered and
 * AgentHasCallActive, the local incoming-call flag, and trace messages. Every handler first checks
 * Synchronizer.InvokeRequired and, if it is set, re-posts itself asynchronously with the same
 * arguments, so the flags change only on the synchronizer's thread. A finished recording is moved
 * into the audio recording folder, and static helpers map codec and rate enums to SDK strings and
 * bit rates.
 */
using System;
using System.Linq;
using System.Text;
using BeldeNix;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using NORRIRA.Core;
using NORRIRA.Services;
using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Core.Synchronization;

namespace NORRIRA.Equipment.Data
{
    using TraceEventType = NORRIRA.Core.Trace.TraceEventType;

    /// <summary>
    /// Singleton class, should only be used internally by the framework to wrap
    /// the SIP client sdk.
    /// </summary>
    internal class PjsipClient : SipClientBase
    {
        /// <summary>
        /// Returns the one object made by the static initializer below; the private constructor
        /// keeps other code from creating more.
        /// </summary>
        public static PjsipClient Instance
        {
            get
            {
                return PjsipClient.OneAndOnlyInstance;
            }
        }

        private static readonly PjsipClient OneAndOnlyInstance = new PjsipClient();

        /// <summary>
        /// Stays null until Client is first read, and that first read is what wires the event
        /// handlers.
        /// </summary>
        private BeldeNix.AscomPJSIPClient pjsipClient;

        /// <summary>
        /// Set by an incoming call notification and cleared when a call is established or
        /// disconnected; it can also be written through IncomingCallWaiting.
        /// </summary>
        private bool incomingCallWaiting;

        public BeldeNix.AscomPJSIPClient Client
        {
            get
            {
                // Handlers are attached only on the first read: afterwards the field is no longer
                // null, so repeated reads don't subscribe twice. Nothing in this class removes
                // them.
                if (this.pjsipClient == null)
                {
                    this.pjsipClient = BeldeNix.AscomPJSIPClient.Instance;
                    this.pjsipClient.AccountStateChanged += new DAccountStateChanged(PjsipClient_AccountStateChanged);
                    this.pjsipClient.IncomingCallNotification += new DIncomingCallNotification(PjsipClient_IncomingCallNotification);
                    this.pjsipClient.CallStateRefresh += new DCallStateRefresh(PjsipClient_CallStateRefreshed);
                    this.pjsipClient.Trace += new DTrace(PjsipClient_Traceout);
                    this.pjsipClient.JitterBufferInfo += new DJitterBufferInfo(PjsipClient_JitterBufferInfo);
                    this.pjsipClient.ConversationRecordingFinished += new DConversationRecordingFinished(PjsipClient_ConversationRecordingFinished);
                }
                return this.pjsipClient;
            }
        }

        
        #region Customer specific instrumentation

        /// <summary>
        /// Builds one trace line of packet statistics. The received count is the sum of all six
        /// counters, e.g. 2 missing + 95 normal + 1 decode error + 0 + 0 + 2 discarded = 100, and
        /// the normal count is not printed on its own.
        /// </summary>
        void PjsipClient_JitterBufferInfo(int missing, int normal, int decodeError, int zeroempty, int zeroprefetch, int discarded, int jitter_in_usec, int ascom_jb_min, int ascom_jb_max, int ascom_jb_mean)
        {
            if (Synchronizer.InvokeRequired)
            {
                // Re-posts this call with the ten values boxed in parameter order; BeginInvoke
                // does not wait, so the trace is written later on the synchronizer's thread.
                Synchronizer.BeginInvoke(new Action<int, int, int, int, int, int, int, int, int, int>(PjsipClient_JitterBufferInfo),
                    new object[] { missing, normal, decodeError, zeroempty, zeroprefetch, discarded, jitter_in_usec, ascom_jb_min, ascom_jb_max, ascom_jb_mean });
                return;
            }                    
            var msg = new StringBuilder();
            msg.AppendFormat("Packet stats. Received: {0};", missing + normal + decodeError + zeroempty + zeroprefetch + discarded);
            msg.AppendFormat("{0}-Missing,", missing);
            msg.AppendFormat("{0}-DecodErr,", decodeError);
            msg.AppendFormat("{0}-NoData;", zeroempty);
            msg.AppendFormat("{0}-Discarded;", discarded);
            msg.AppendFormat("{0}-Lost;", zeroprefetch);
            msg.AppendFormat(" Jbuffer delay {0}-", ascom_jb_min);
            msg.AppendFormat("{0}-", ascom_jb_max);
            msg.AppendFormat("{0} ms;", Convert.ToDouble(ascom_jb_mean));
            // Played frames are the mean buffer delay divided by 20 ms per frame, e.g. a mean of
            // 60 gives 3.
            msg.AppendFormat(" Generated Frames {0} played.", (Convert.ToDouble(ascom_jb_mean)/20.0));
            // Jitter arrives in microseconds and is shown in milliseconds, e.g. 2500 becomes 2.5.
            msg.AppendFormat(" RTP jitter {0} [ms].", (Convert.ToDouble(jitter_in_usec) / 1000.0));


            Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "VOIP CALL - {0}",
                          msg);
        }

        #endregion        
        #region SIP -- Callbacks from the PJSIP API

        /// <summary>
        /// Event handler for account state changes
        /// </summary>
        /// <param name="accState">Account state.</param>
        private void PjsipClient_AccountStateChanged(int accState)
        {
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginInvoke(new Action<int>(PjsipClient_AccountStateChanged),
                    new object[] { accState });
                return;
            }                        

            // Any other value except -1 marks the agent as not registered and traces the raw code.
            // A -1 leaves AgentRegistered as it was and writes nothing.
            if (accState == 200) // ok
            {
                this.AgentRegistered = true;

                Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Registration completed");
            }
            else if (accState != -1) // -1 = unregistration                        
            {
                this.AgentRegistered = false;                

                Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, 
                             "Registration progress : {0}",
                             accState.ToString((IFormatProvider)CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Callback from the SIP sdk for call state updates
        /// </summary>
        /// <param name="estateid">Estateid.</param>
        /// <param name="lastState">Last state.</param>
        private void PjsipClient_CallStateRefreshed(EStateId estateid, int lastState)
        {
            if (this.Synchronizer.InvokeRequired)
            {
                this.Synchronizer.BeginInvoke(new Action<EStateId, int>(PjsipClient_CallStateRefreshed),
                                             new object[] { estateid, lastState });
                return;
            }                        

            Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Call state refreshed {0}",
                          new object[] { estateid.ToString()});

            // Only the established and disconnected states change flags; every other state is
            // traced above and otherwise ignored. Both handled states clear incomingCallWaiting,
            // so a waiting call ends either way.
            switch (estateid)
            {

                case EStateId.StateIdInCall:
                    this.AgentHasCallActive = true;
                    Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Call established");
                    this.incomingCallWaiting = false;
                    break;

                case EStateId.StateIdDisconnected:
                case (EStateId)128: // EStateCallReleaseBye (not defined in sdk)
                    this.AgentHasCallActive = false;
                    Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Call disconnected");
                    this.incomingCallWaiting = false;
                    break;
            }
        }

        /// <summary>
        /// Callback from the SIP sdk when incoming call
        /// </summary>
        private void PjsipClient_IncomingCallNotification()
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action(PjsipClient_IncomingCallNotification),
                    new object[0]);
                return;
            }            
            // The flag stays true until an in-call or disconnected state arrives, or a caller
            // resets IncomingCallWaiting.
            this.incomingCallWaiting = true;
            Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Received incoming call invitation");
        }

        /// <summary>
        /// Debug output from the VOIP agent
        /// Hook these messages to the SMS Tracer in order to have it landed in the SMS Log-file
        /// </summary>
        private void PjsipClient_Traceout(string tracestring)
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<string>(PjsipClient_Traceout),
                    new object[] { tracestring });
                return;
            }  
            Tracer.Write(TraceCategory.TechnologyGeneral,TraceEventType.Information,tracestring);
        }

        private void PjsipClient_ConversationRecordingFinished(string filename)
        {
            if (Synchronizer.InvokeRequired)
            {
                Synchronizer.BeginInvoke(new Action<string>(PjsipClient_ConversationRecordingFinished),
                    new object[] { filename });
                return;
            }
            // The move runs on the synchronizer's thread, like the other handlers' work.
            MoveFile(filename);    
        }

        /// <summary>
        /// Moves a finished recording into FileLocator's audio recording path, keeping its name and
        /// extension. An empty name returns at once, and a read-only file is left where it is.
        /// </summary>
        protected static void MoveFile(string fileName)
        {
            if (fileName.Length == 0)
                return;
            var DestinationPath = FileLocator.Instance.AudioRecordingPath;

            if (!Directory.Exists(DestinationPath))
            {
                // Created on demand so the moves below have a target folder.
                Directory.CreateDirectory(DestinationPath);
            }

            FileAttributes attributes = File.GetAttributes(fileName);
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                return;


            var filenameonly = Path.GetFileNameWithoutExtension(fileName);
            var extensiononly = Path.GetExtension(fileName);

            // Joined with a backslash, so for a folder Rec and a file x.wav the target is
            // Rec\x.wav.
            var DestinationFileName = DestinationPath + "\\" + filenameonly + extensiononly;
            
            Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Moving file to {0}", DestinationFileName);
           
            
            // The file goes first to the target name plus "_temp.wav", then to the final name,
            // e.g. x.wav_temp.wav and then x.wav. Any exception from either move, such as a file
            // already at the target, is caught and only traced, so the caller never sees it. If
            // the second move fails, the file stays under the temp name.
            try
            {
                var tmpFilename = DestinationFileName + "_temp.wav";
                File.Move(fileName, tmpFilename);
                File.Move(tmpFilename, DestinationFileName);                    
            }
            catch
            {
                Tracer.Write(TraceCategory.TechnologyGeneral, TraceEventType.Information, "Failed to move {0}", DestinationFileName);                    
            }
        }        
        #endregion                        

        
        #region Misc

        public bool IncomingCallWaiting
        {
            get { return this.incomingCallWaiting; }
            set { this.incomingCallWaiting = value; }
        }

        /// <summary>
        /// Private so that only the static field creates the instance; leaving pjsipClient null
        /// defers the SDK hookup to the first Client read.
        /// </summary>
        private PjsipClient() : base()
        {
            this.pjsipClient = null;
            this.AnswerSide = false;
            this.AgentStarted = false;
            this.AgentRegistered = false;
            this.AgentHasCallActive = false;
            this.IncomingCallWaiting = false;
        }

        /// <summary>
        /// Maps a codec to the SDK's name/clock-rate string; any codec not listed yields an empty
        /// string.
        /// </summary>
        public static string ConvertCodecToPjsip(VoipCodecs codec)
        {
            switch (codec)
            {
                case VoipCodecs.GSM:
                    return "GSM/8000";
                case VoipCodecs.NB_AMR:
                    return "AMR/8000";
                case VoipCodecs.WB_AMR:
                    return "AMR-WB/16000";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the narrowband rate in bits per second, e.g. R5_9Bps gives 5900; unlisted values
        /// return -1.
        /// </summary>
        public static int ConvertNBCodecRateToBps(VoipCodecRateNarrowband rate)
        {
            switch (rate)
            {
                case VoipCodecRateNarrowband.R4_75Bps:
                    return 4750;
                case VoipCodecRateNarrowband.R5_15Bps:
                    return 5150;
                case VoipCodecRateNarrowband.R5_9Bps:
                    return 5900;
                case VoipCodecRateNarrowband.R6_7Bps:
                    return 6700;
                case VoipCodecRateNarrowband.R7_4Bps:
                    return (int)7400;
                case VoipCodecRateNarrowband.R7_95Bps:
                    return (int)7950;
                case VoipCodecRateNarrowband.R10_2Bps:
                    return 10200;
                case VoipCodecRateNarrowband.R12_2Bps:
                    return 12200;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Same for wideband rates, from 6600 to 23850 bits per second; unlisted values return -1.
        /// </summary>
        public static int ConvertWBCodecRateToBps(VoipCodecRateWideBand rate)
        {
            switch (rate)
            {
                case VoipCodecRateWideBand.R6600Bps:
                    return (int)6600;
                case VoipCodecRateWideBand.R8850Bps:
                    return 8850;
                case VoipCodecRateWideBand.R12650Bps:
                    return 12650;
                case VoipCodecRateWideBand.R14250Bps:
                    return 14250;
                case VoipCodecRateWideBand.R15850Bps:
                    return 15850;
                case VoipCodecRateWideBand.R18250Bps:
                    return 18250;
                case VoipCodecRateWideBand.R19850Bps:
                    return 19850;
                case VoipCodecRateWideBand.R23050Bps:
                    return 23050;
                case VoipCodecRateWideBand.R23850Bps:
                    return 23850;
                default:
                    return -1;
            }
        }

        #endregion
    }
}
