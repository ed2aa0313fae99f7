using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using qvSipCommon;

namespace qvSipMgrLib.qvSipAgent
{
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class SIPPhoneAgentClient : DuplexClientBase<ISIPPhoneAgent>, ISIPPhoneAgent
	{
		public SIPPhoneAgentClient(InstanceContext callbackInstance)
			: base(callbackInstance)
		{
		}

		public SIPPhoneAgentClient(InstanceContext callbackInstance, string endpointConfigurationName)
			: base(callbackInstance, endpointConfigurationName)
		{
		}

		public SIPPhoneAgentClient(InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress)
			: base(callbackInstance, endpointConfigurationName, remoteAddress)
		{
		}

		public SIPPhoneAgentClient(InstanceContext callbackInstance, string endpointConfigurationName, EndpointAddress remoteAddress)
			: base(callbackInstance, endpointConfigurationName, remoteAddress)
		{
		}

		public SIPPhoneAgentClient(InstanceContext callbackInstance, Binding binding, EndpointAddress remoteAddress)
			: base(callbackInstance, binding, remoteAddress)
		{
		}

		public void DoPositionWindow(int x, int y)
		{
			base.Channel.DoPositionWindow(x, y);
		}

		public void SetWindowsState(AgentWindowState windowState)
		{
			base.Channel.SetWindowsState(windowState);
		}

	    public string Ping(string msg)
		{
			return base.Channel.Ping(msg);
		}

		public AgentState InitEvaluator(string referenceSampleName, EEvaluatorTypes type, bool doEvaluation, 
            ThreadPriority evalPriority, uint playRecDelay)
		{
			return base.Channel.InitEvaluator(referenceSampleName, type, doEvaluation, evalPriority, playRecDelay);
		}

		public AgentState Register(Account acnt)
		{
			return base.Channel.Register(acnt);
		}

		public AgentState DeRegister()
		{
			return base.Channel.DeRegister();
		}

		public AgentState Dial(string user)
		{
			return base.Channel.Dial(user);
		}

		public AgentState Answer()
		{
			return base.Channel.Answer();
		}

		public AgentState Reject(int sipResponseCode)
		{
			return base.Channel.Reject(sipResponseCode);
		}

		public AgentState HangUp()
		{
			return base.Channel.HangUp();
		}

		public string PhoneSettings(string setting, string value)
		{
			return base.Channel.PhoneSettings(setting, value);
		}

		public AgentState GetAgentStatus()
		{
			return base.Channel.GetAgentStatus();
		}

		public AgentState SetCodecs(int codecs, bool? allNone)
		{
			return base.Channel.SetCodecs(codecs, allNone);
		}

		public AgentState SetAudioCodecParameter(ECodecTypes codec, byte v)
		{
			return base.Channel.SetAudioCodecParameter(codec, v);
		}

		public AgentState StartPlaybackAndEvaluation(ECallDirection direction)
		{
			return base.Channel.StartPlaybackAndEvaluation(direction);
		}

		public AgentState StopRecordAndPlay()
		{
			return base.Channel.StopRecordAndPlay();
		}
	}
}
