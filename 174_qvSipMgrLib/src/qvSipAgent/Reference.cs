#pragma warning disable 1591

namespace qvSipMgrLib.qvSipAgent {
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.calvebex.ch/qvSipAgent/2010/01", ConfigurationName="qvSipAgent.ISIPPhoneAgent", CallbackContract=typeof(ISIPPhoneAgentCallback))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISIPPhoneAgent {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/DoPositionWindow", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/DoPositionWindowResponse")]
        void DoPositionWindow(int x, int y);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetWindowsState", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetWindowsStateResponse")]
        void SetWindowsState(qvSipCommon.AgentWindowState windowState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/Ping", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/PingResponse")]
        string Ping(string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/InitEvaluator", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/InitEvaluatorResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        qvSipCommon.AgentState InitEvaluator(string referenceSampleName, qvSipCommon.EEvaluatorTypes type, bool doEvaluation, System.Threading.ThreadPriority evalPriority, uint playRecDelay);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/Register", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/RegisterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState Register(qvSipCommon.Account acnt);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/DeRegister", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/DeRegisterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState DeRegister();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/Dial", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/DialResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState Dial(string user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/Answer", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/AnswerResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState Answer();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/Reject", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/RejectResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        qvSipCommon.AgentState Reject(int sipResponseCode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/HangUp", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/HangUpResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        qvSipCommon.AgentState HangUp();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/PhoneSettings", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/PhoneSettingsResponse")]
        string PhoneSettings(string setting, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/GetAgentStatus", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/GetAgentStatusResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        qvSipCommon.AgentState GetAgentStatus();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetCodecs", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetCodecsResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        qvSipCommon.AgentState SetCodecs(int codecs, System.Nullable<bool> allNone);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetAudioCodecParameter", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/SetAudioCodecParameterResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        qvSipCommon.AgentState SetAudioCodecParameter(qvSipCommon.ECodecTypes codec, byte v);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/StartPlaybackAndEvaluation", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/StartPlaybackAndEvaluationResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState StartPlaybackAndEvaluation(qvSipCommon.ECallDirection direction);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/StopRecordAndPlay", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/StopRecordAndPlayResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        qvSipCommon.AgentState StopRecordAndPlay();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISIPPhoneAgentCallback {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnLog", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnLogResponse")]
        void OnLog(ushort id, int lv, string msg);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnStateChange", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnStateChangeResponse")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Marker<uint>))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eResultCode))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.JitterBufferReportData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(System.Threading.ThreadPriority))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.MarkerType))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eMosAlgo))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.AgentWindowState))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EEvaluatorTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.Account))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECodecTypes))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.ECallDirection))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.EAgentEvent))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.VoiceEvalResult))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(qvSipCommon.eLink))]
        void OnStateChange(ushort id, qvSipCommon.EAgentEvent evt, qvSipCommon.AgentState state);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnVoiceEvaluation", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnVoiceEvaluationResponse")]
        void OnVoiceEvaluation(ushort id, qvSipCommon.VoiceEvalResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnSpeechMarker", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/OnSpeechMarkerResponse")]
        void OnSpeechMarker(ushort id, qvSipCommon.Marker<uint> marker);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/JitterBufferReport", ReplyAction="http://www.calvebex.ch/qvSipAgent/2010/01/ISIPPhoneAgent/JitterBufferReportResponse")]
        void JitterBufferReport(ushort id, qvSipCommon.JitterBufferReportData data);
    }
}

#pragma warning restore 1591
