using System.ServiceModel;
using qvSipCommon;

namespace qvSipAgent
{
    /// <summary>
    /// This is the CallbackContract of ISIPPhoneAgent, so it needs no ServiceContract attribute of
    /// its own and is called over the client's duplex channel.
    /// </summary>
    public interface ISIPPhoneAgentCallBack
	{

		/// <summary>
		/// send events from the phone to interested clients.
		/// this event is to send a log entry from the agent.
		/// </summary>
		/// <param name="id">agent id</param>
		/// <param name="lv">Log Level</param>
		/// <param name="msg">message to log</param>
		[OperationContract]
		void OnLog(ushort id, int lv, string msg);

		/// <summary>
		/// send events from the phone to interested clients.
		/// This is to pass state changes from the agent.
		/// </summary>
		/// <param name="id">agent id</param>
		/// <param name="state">new state</param>
		[OperationContract]
		void OnStateChange(ushort id, EAgentEvent evt, AgentState state);

		/// <summary>
		/// passes evaluation results to the service subscriber.
		/// </summary>
		/// <param name="id">agent id</param>
		/// <param name="result">evaluation result</param>
		[OperationContract] 
		void OnVoiceEvaluation(ushort id, VoiceEvalResult result);

		/// <summary>
		/// Event-Callback for speech markers
		/// </summary>
		/// <param name="id">unique agent id</param>
		/// <param name="marker">speech maker, can be start of speech or end of speech</param>
		[OperationContract]
		void OnSpeechMarker(ushort id, Marker<uint> marker);

		/// <summary>
		/// Like the other callbacks here, this is not one-way, so the agent waits until the
		/// client's handler returns.
		/// </summary>
		[OperationContract]
		void JitterBufferReport(ushort id, JitterBufferReportData data);
	}
}
