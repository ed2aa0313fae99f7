using System;
using System.Collections.ObjectModel;
using System.Net;

using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz;

namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// Receiver models a ViCom device chain reports.
	/// </summary>
	public enum Model
	{
		TSMW,
	}

	/// <summary>
	/// Scan settings that a technology interface hands to the native API.
	/// </summary>
	public interface INativeScanSettings : IDisposable
	{
		Collection<FrequencySetting> FrequencySettings { get; }
	}

	/// <summary>
	/// Device information and measurement control of a connected receiver.
	/// </summary>
	public interface IBasicInterface : IDisposable
	{
		String GetVersionInformation(StatusFrame status);

		Collection<Receiver> GetConnectedReceivers(StatusFrame status);

		Boolean StartMeasurement(StatusFrame status);

		Boolean StopMeasurement(StatusFrame status);

		Boolean HasMeasurementStopped(StatusFrame status, int timeoutInMs);
	}

	/// <summary>
	/// One technology's scan interface of a connected receiver.
	/// </summary>
	public interface IAppInterface : IDisposable
	{
		IBasicInterface GetBasicInterface();

		Boolean ApplySettings(StatusFrame status, INativeScanSettings settings);

		void RegisterResultDataListener(Action<ObjectFrame> sendFrame);

		void UnregisterResultDataListener();
	}

	/// <summary>
	/// Connects to a receiver and gives its technology interface.
	/// </summary>
	public interface IAppInterfaceLoader
	{
		Boolean Connect(StatusFrame status, IPAddress address);

		Boolean Disconnect();

		Boolean Connected();

		IAppInterface GetAppInterface();
	}
}
