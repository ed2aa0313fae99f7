using System;
using System.Threading;
using System.ServiceModel;
using qvSipCommon;

namespace qvSipAgent
{
	/// <summary>
	/// Service contract for agent service
	/// </summary>
	[ServiceContract(Namespace = "http://www.calvebex.ch/qvSipAgent/2010/01", CallbackContract = typeof(ISIPPhoneAgentCallBack))]
	public interface ISIPPhoneAgent
	{
		/// <summary>
		/// Declared void but not one-way, so the caller still waits for the agent to finish and
		/// receives any fault the operation raises.
		/// </summary>
		[OperationContract]
		void DoPositionWindow(int x, int y);

		/// <summary>
		/// Also request-reply despite the void return, so the caller is held until the window
		/// change completes.
		/// </summary>
		[OperationContract]
		void SetWindowsState(AgentWindowState windowState);
		/// <summary>
		/// Test function
		/// </summary>
		/// <param name="msg">Message to send</param>
		/// <returns>Message to receive</returns>
		[OperationContract]
		string Ping(string msg);

		/// <summary>
		/// Init test
		/// </summary>
		/// <param name="referenceSampleName">Sample to evaluate against</param>
		/// <param name="type">Type of evaluation</param>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState InitEvaluator(string referenceSampleName, EEvaluatorTypes type, bool doEvaluation, ThreadPriority evalPriority, uint playRecDelay);

		/// <summary>
		/// Register a sip user
		/// </summary>
		/// <param name="acnt">account settings</param>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState Register(Account acnt);
		/// <summary>
		/// Deregister a sip user
		/// </summary>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState DeRegister();
		/// <summary>
		/// Dial a sip address
		/// </summary>
		/// <param name="user">sip address</param>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState Dial(string user);
		/// <summary>
		/// Answer the dialed
		/// </summary>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState Answer();

		/// <summary>
		/// Reject a call meaning to simply send back a sip response error code
		/// </summary>
		/// <param name="sipResponseCode">sip response code.</param>
		[OperationContract]
		AgentState Reject(int sipResponseCode);

		/// <summary>
		/// Hang up
		/// </summary>
		/// <returns>success or fail</returns>
		[OperationContract]
		AgentState HangUp();
		
		/// <summary>
		/// Method to change phone settings.
		/// </summary>
		/// <returns>success or fail</returns>
		[OperationContract]
		string PhoneSettings(string setting, string value);

		[OperationContract]
		AgentState GetAgentStatus();

		/// <summary>
		/// allNone is a nullable bool, so a caller may send null as well as true or false; codecs
		/// travels as a plain int.
		/// </summary>
		[OperationContract]
		AgentState SetCodecs(int codecs, bool? allNone);

		/// <summary>
		/// The value is a byte, so only 0 to 255 can be passed for any codec.
		/// </summary>
		[OperationContract]
		AgentState SetAudioCodecParameter(ECodecTypes codec, byte v);

		[OperationContract]
		AgentState StartPlaybackAndEvaluation(ECallDirection direction);

		[OperationContract]
		AgentState StopRecordAndPlay();
	}
}
