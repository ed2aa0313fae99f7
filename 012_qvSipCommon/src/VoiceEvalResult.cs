/*
 * Holds one voice quality evaluation result for a link, and declares the enumerations the SIP
 * agent shares. Several of these enums give extra names to existing members, so two names can
 * share one value.
 */
using System;
using System.Runtime.InteropServices;

namespace qvSipCommon
{
    [Guid("7D9A9D16-2418-4361-B871-288EC3E796A2")]
    [Serializable]
    public class VoiceEvalResult
    {
        /// <summary>
        /// Sets every property from its matching argument; all of them stay publicly settable
        /// afterwards.
        /// </summary>
        public VoiceEvalResult( eLink link, eResultCode resultCode, float gain, eMosAlgo mosAlgo, float mosValue, float p862, int delay, uint sQsn, string voiceEvalFile)
        {
            this.Link = link;
            this.ResultCode = resultCode;
            this.Gain = gain;
            this.MosAlgo = mosAlgo;
            this.MosValue = mosValue;
            this.P862 = p862;
            this.Delay = delay;
            this.SQsn = sQsn;
            this.VoiceEvalFile = voiceEvalFile;
        }


        public eLink Link { get; set; }

        public eResultCode ResultCode { get; set; }

        public float Gain { get; set; }

        public eMosAlgo MosAlgo { get; set; }

        public float MosValue { get; set; }

        public float P862 { get; set; }

        public int Delay { get; set; }

        public uint SQsn { get; set; }

        public string VoiceEvalFile { get; set; }

        public override string ToString()
        {
            // Delay is right-aligned in 6 characters, Gain is padded to 8 with 3 decimals, and MOS
            // and P862 get 3 decimals; e.g. Gain 0.5 prints as "   0.500".
            return string.Format(
                "Delay: {0,6}, Gain: {1,8:0.000}, Link: {2}, MosAlgo: {3}, MosValue: {4:0.000}, P862: {5:0.000}, ResultCode: {6}, SQsn: {7}, VoiceEvalFile: {8}",
                Delay, Gain, Link, MosAlgo, MosValue, P862, ResultCode, SQsn, VoiceEvalFile);
        }
    }

    /// <summary>
    /// Narrow is 2 and Wide 3, and each alias below equals one of them, so Enum.ToString on such a
    /// value may return either name.
    /// </summary>
    [Guid("6029C078-23AD-44db-9247-C9F56FB1676A")]
    public enum ECodecTypes
    { 
        None,
        Auto,
        Narrow,
        Wide,
        // The names the VoIP data services (176) set the AMR codecs' rates under (guesses: narrow and wide band).
        VoIPDecodeTypeNB = Narrow,
        VoIPDecodeTypeWB = Wide,
        E_CODEC_TYPE_AMR_NB = Narrow,
        E_CODEC_TYPE_AMR_WB = Wide
    }

    /// <summary>
    /// Incoming is 1 and Outgoing 2; Inbound and Outbound hold the same values, so parsing either
    /// name yields the same member.
    /// </summary>
    [Guid("58288897-1CDB-468e-AA51-990F1D94CCA1")]
    public enum ECallDirection
    {
        None,
        Incoming,
        Outgoing,
        // The names the VoIP data services (176) use.
        Inbound = Incoming,
        Outbound = Outgoing
    }

    /// <summary>
    /// Members up to Originate count from 0 (LicenseCheckFailedError is 13, Originate 18); the rest
    /// are aliases of earlier values.
    /// </summary>
    [Guid("7E49EECA-2CF0-4c2b-91DA-EFDBC04F38EB")]
    public enum EAgentEvent
    {
        None,
        Idle,
        Started,
        StartError,
        Stopped,
        Registered,
        Unregistered,
        Incomming,
        Connected,
        Disconnected,
        SamplePlaybackStarted,
        SipError,
        ChannelFaultedError,
        LicenseCheckFailedError,
        // The events the VoIP data services (176) wait for under other names (another version of the agent's events): the agent's own events
        // where one means them, and events of their own that follow on (guesses).
        qvEAgentSipTimeout,
        eCallConnecting,
        Invite,
        Alerting,
        Originate,
        /// <summary>
        /// A new member without an initializer placed after these aliases would take the previous
        /// alias's value plus one and collide with an existing event. Inserting a member before
        /// qvEAgentSipTimeout shifts the five values that follow.
        /// </summary>
        qvEAgentSipStop = Stopped,
        qvEAgentSipStopped = Stopped,
        qvEAgentUnRegistered = Unregistered,
        qvEAgentDeRegistered = Unregistered,
        Loggedout = Unregistered,
        qvEAgentSipFatal = ChannelFaultedError,
        qvEAgentSipRegistrationFailed = SipError,
        eCallEstablished = Connected,
        eCallRelease = Disconnected,
        AgentCallIncoming = Incomming,
        AgentCallCalled = Connected,
        AgentCallFailed = SipError,
        AgentCallTerminated = Disconnected,
        EVENT_CALL_IDLE = Idle,
        EVENT_CALL_FAILED = SipError,
        EVENT_CALL_ENDED = Disconnected,
        CallStarted = Connected,
        CallStopped = Disconnected
    }
        
    /// <summary>
    /// Numbered 0 to 4 independently of eMosAlgo, where POLQA_NB is 6, so converting between the
    /// two needs a mapping by name, not a cast.
    /// </summary>
    [Guid("954DF5A7-849F-48f9-B35C-24032D4EDA9E")]
    public enum EEvaluatorTypes
    {
        None,
        PESQ,
        NextGentPESQ,
        POLQA_NB,
        POLQA_SWB
    }

    [Guid("29AF7286-4D0D-4dde-9014-7156E046FA01")]
    public enum eLink : byte { DL=0, UL=1, HDDL=2, HDUL=3 }

    [Guid("44434D2C-CBAC-4268-9777-6D24F96F798D")]
    public enum eMosAlgo : byte { PACE99=0, P862_1=1, PACE01=2, P862=3, PACE_TA=4, NiQA=5, POLQA_NB=6, POLQA_SWB=7, MOSother=8 }

    /// <summary>
    /// Ok is a second name for 0; the values after GeneralError continue from 7 to 11, all within a
    /// byte.
    /// </summary>
    [Guid("F277DEDF-F452-4f76-95BF-24BC8E4087B3")]
    public enum eResultCode : byte { Okay=0, Silence=1, SynchEstimation=2, Timeout=3, TA=4, ResourceError=5, GeneralError=6,
        // The results the VoIP data services (176) tell apart: Okay under another name, and results of their own (guesses).
        Ok=Okay, HandshakeOngoing=7, HandshakeTerminated=8, LocalNoise=9, RemoteNoise=10, AbruptTermination=11 }

    [Guid("CE1B8DE5-062F-4aa1-877C-D1A83E6FE9DF")]
    public enum AgentWindowState
    {
        None,
        Minimize,
        Maximize,
        Normal,
        Hide,
        Show,
        Close
    }
}
