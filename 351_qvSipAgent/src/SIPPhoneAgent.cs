/*
 * Declares the soft phone abstraction, which exposes account, call, settings and record/playback
 * control, and a delegate for log messages tagged with a level.
 */
namespace qvSipAgent
{
	using qvSipVoiceEvaluator;
	using VellaNix;

	public interface ISoftPhone
	{
		IAccount Account{get;}
		ICall Call{get;}
		string CallStatus{get;}
		ISettings PhoneSettings {get;}
		bool PerformSetting(string setting, string value);
		void SetAudioCodecParameter(qvSipCommon.ECodecTypes codec, byte v);
		IRecPlayControl RecPlayCntrl{get;}
		bool IncomingFlag {get; }
		void Initialize();
		void Stop();
	}

	public delegate void LevelStringLogger(Ascom.Everest.LogLib.Logging.Level lv, string msg);
}
