using System;
using System.Collections.ObjectModel;

using RohdeSchwarz.ViCom;

using NORRIRA.Equipment.Frames.RohdeSchwarz;

namespace RohdeSchwarz.API.Mixed
{
	public partial class BasicInterface
	{
		private const int MaxReceivers = 16;
		private const int VersionBufferLength = 256;

		public unsafe BasicInterface(CViComBasicInterface* basicInterface)
		{
			this.m_basicInterface = basicInterface;
		}

		/// <summary>
		/// The native interface the technology interfaces are taken from; null when not connected.
		/// </summary>
		internal unsafe CViComBasicInterface* Native
		{
			get
			{
				return this.m_basicInterface;
			}
		}

		public unsafe String GetVersionInformation(StatusFrame status)
		{
			if (this.m_basicInterface == null)
			{
				NativeStatus.Report(status, ViComError.NotConnected);
				return String.Empty;
			}
			sbyte* buffer = stackalloc sbyte[VersionBufferLength];
			buffer[0] = 0;
			return NativeStatus.Report(status, this.m_basicInterface->GetVersionInformation(buffer, VersionBufferLength)) ? new String(buffer) : String.Empty;
		}

		/// <summary>
		/// The receivers of the chain, in the order the native API lists them; empty on failure.
		/// </summary>
		public unsafe Collection<Receiver> GetConnectedReceivers(StatusFrame status)
		{
			Collection<Receiver> receivers = new Collection<Receiver>();
			if (this.m_basicInterface == null)
			{
				NativeStatus.Report(status, ViComError.NotConnected);
				return receivers;
			}
			SReceiverInfo* infos = stackalloc SReceiverInfo[MaxReceivers];
			int count = 0;
			if (NativeStatus.Report(status, this.m_basicInterface->GetConnectedReceivers(infos, MaxReceivers, &count)))
			{
				for (int i = 0; i < count && i < MaxReceivers; i++)
				{
					Receiver receiver = new Receiver();
					receiver.ChainPosition = infos[i].iChainPosition;
					receiver.ReceiverType = (Model)infos[i].iModel;
					receiver.SerialNumber = infos[i].iSerialNumber;
					receiver.SoftwareVersion = infos[i].iSoftwareVersion;
					receiver.HardwareVersionMinor = infos[i].iHardwareVersionMinor;
					receiver.HardwareVersionMajor = infos[i].iHardwareVersionMajor;
					receiver.AvailableMeasurementMask = infos[i].iAvailableMeasurementMask;
					receivers.Add(receiver);
				}
			}
			return receivers;
		}

		public unsafe Boolean StartMeasurement(StatusFrame status)
		{
			return NativeStatus.Report(status, this.m_basicInterface != null ? this.m_basicInterface->StartMeasurement() : ViComError.NotConnected);
		}

		public unsafe Boolean StopMeasurement(StatusFrame status)
		{
			return NativeStatus.Report(status, this.m_basicInterface != null ? this.m_basicInterface->StopMeasurement() : ViComError.NotConnected);
		}

		public unsafe Boolean HasMeasurementStopped(StatusFrame status, int timeoutInMs)
		{
			return NativeStatus.Report(status, this.m_basicInterface != null ? this.m_basicInterface->HasMeasurementStopped(timeoutInMs) : ViComError.NotConnected);
		}
	}
}
