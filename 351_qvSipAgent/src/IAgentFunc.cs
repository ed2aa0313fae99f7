using Ascom.Everest.LogLib.Logging;
using qvSipCommon;

namespace qvSipAgent
{
	/// <summary>
	/// What the soft phone reports to the agent service, which passes it on to the connected client.
	/// </summary>
	public interface IAgentFunc
	{
		/// <summary>Reports a state change of the phone with its details as tagged string items.</summary>
		void SendLiveState(EAgentEvent evt, string info);

		/// <summary>Logs locally and, if remote, to the client too.</summary>
		void Logit(Level lv, string msg, bool remote);

		void SendJitterBufferReport(JitterBufferReportData data);

		void SendSpeechMarker(Marker<uint> marker);
	}
}
