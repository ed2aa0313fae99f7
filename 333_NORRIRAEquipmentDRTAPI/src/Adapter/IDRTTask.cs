namespace NORRIRA.Equipment.DRT.API.Adapter
{
	/// <summary>
	/// Scan protocols of the scanner.
	/// </summary>
	public enum Protocol
	{
		None = 0,
		Gsm,
		Cdma,
		Umts,
		Wimax,
		Lte,
		Preamble,
		WiMAX = Wimax,
		LTE = Lte
	}

	public delegate void RssiDataCallbackHandler(byte[] value0);

	public delegate void SduDataCallbackHandler(byte[] value0);

	public delegate void TaskManagerStatusChangedHandler(byte[] value0);

	public delegate void TaskManagerChassisErrorHandler(byte[] value0);

	public delegate void TaskManagerAvailableSettingsHandler(AvailableSettings value0);

	public delegate void TaskHandler(byte[] value0);

	/// <summary>
	/// A scanner task.
	/// </summary>
	public interface IDRTTask
	{
		short GetTaskId();

		short GetTaskType();

		bool Start();

		bool Stop();

		bool IsRunning();

		bool IsConnected();
	}

	public interface IDRTTaskRssiScan : IDRTTask
	{
		void RequestSubmitRssi(DRTRssiScanParameters scanParameters);

		event SubmitCallBackHandler OnSubmitCallBack;

		event RssiDataCallbackHandler OnRssiDataCallback;
	}

	public interface IDRTTaskSduScan : IDRTTask
	{
		void RequestSubmitSdu(DRTSduScanParameters scanParameters);

		event SubmitCallBackHandler OnSubmitCallBack;

		event SduDataCallbackHandler OnSduDataCallback;
	}

	/// <summary>
	/// The scanner's task manager.
	/// </summary>
	public interface IDRTTaskManager
	{
		void RequestForAvailableSettings();

		void RequestForStatusChanged();

		void RequestForChassisError();

		bool DeleteTask(IDRTTask task);

		void DeleteAllTasks();

		bool IsConnected();

		event TaskManagerStatusChangedHandler OnTaskManagerStatusChanged;

		event TaskManagerChassisErrorHandler OnTaskManagerChassisError;

		event TaskManagerAvailableSettingsHandler OnTaskManagerAvailableSettings;

		event TaskHandler OnTaskHandler;
	}
}
