using System;

using RohdeSchwarz.ViCom;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.RohdeSchwarz;

namespace RohdeSchwarz.API.Mixed
{
	public partial class GsmInterface
	{
		public unsafe GsmInterface(BasicInterface basicInterface)
			: base(basicInterface)
		{
			this.m_pGsmInterface = basicInterface != null && basicInterface.Native != null ? basicInterface.Native->GetGsmInterface() : null;
		}

		private unsafe void DoFinalizer()
		{
			Tracer.Write(TraceCategory.Handler, TraceEventType.Critical, "Finalizer");
			this.m_sendFrame = null;
			this.m_gsmScanSettings = null;
			this.m_pGsmInterface = null;
		}

		/// <summary>
		/// Hands the GSM channels, detailed measurements and demodulation options to the receiver.
		/// Settings of another technology are refused.
		/// </summary>
		public override unsafe Boolean ApplySettings(StatusFrame status, INativeScanSettings settings)
		{
			GsmScanSettings gsmSettings = settings as GsmScanSettings;
			if (gsmSettings == null)
			{
				return false;
			}
			this.m_gsmScanSettings = gsmSettings;
			if (this.m_pGsmInterface == null)
			{
				return NativeStatus.Report(status, ViComError.NotConnected);
			}
			gsmSettings.FillNativeSettings();
			return NativeStatus.Report(status, this.m_pGsmInterface->SetFrequencySetting(gsmSettings.NativeChannelSettings))
				&& NativeStatus.Report(status, this.m_pGsmInterface->SetMeasurementDetails(gsmSettings.NativeMeasurementDetails))
				&& NativeStatus.Report(status, this.m_pGsmInterface->SetDemodulationSettings(gsmSettings.NativeDemodulationSettings));
		}

		public override void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
		{
			this.m_sendFrame = sendFrame;
		}

		public override void UnregisterResultDataListener()
		{
			this.m_sendFrame = null;
		}
	}

	public unsafe partial class LteInterface
	{
		public LteInterface(BasicInterface basicInterface)
			: base(basicInterface)
		{
			this.m_pLteInterface = basicInterface != null && basicInterface.Native != null ? basicInterface.Native->GetLteInterface() : null;
		}

		private void Cleanup()
		{
			Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
			this.m_sendFrame = null;
			this.m_lteScanSettings = null;
			this.m_pLteInterface = null;
		}

		public override Boolean ApplySettings(StatusFrame status, INativeScanSettings settings)
		{
			LteScanSettings lteSettings = settings as LteScanSettings;
			if (lteSettings == null)
			{
				return false;
			}
			this.m_lteScanSettings = lteSettings;
			if (this.m_pLteInterface == null)
			{
				return NativeStatus.Report(status, ViComError.NotConnected);
			}
			return NativeStatus.Report(status, this.m_pLteInterface->SetFrequencySetting(lteSettings.FillNativeSettings()));
		}

		public override void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
		{
			this.m_sendFrame = sendFrame;
		}

		public override void UnregisterResultDataListener()
		{
			this.m_sendFrame = null;
		}
	}

	public unsafe partial class WcdmaInterface
	{
		public WcdmaInterface(BasicInterface basicInterface)
			: base(basicInterface)
		{
			this.m_pWcdmaInterface = basicInterface != null && basicInterface.Native != null ? basicInterface.Native->GetWcdmaInterface() : null;
		}

		private void Cleanup()
		{
			Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
			this.m_sendFrame = null;
			this.m_wcdmaScanSettings = null;
			this.m_pWcdmaInterface = null;
		}

		public override Boolean ApplySettings(StatusFrame status, INativeScanSettings settings)
		{
			WcdmaScanSettings wcdmaSettings = settings as WcdmaScanSettings;
			if (wcdmaSettings == null)
			{
				return false;
			}
			this.m_wcdmaScanSettings = wcdmaSettings;
			if (this.m_pWcdmaInterface == null)
			{
				return NativeStatus.Report(status, ViComError.NotConnected);
			}
			wcdmaSettings.FillNativeSettings();
			return NativeStatus.Report(status, this.m_pWcdmaInterface->SetFrequencySetting(wcdmaSettings.NativeChannelSettings))
				&& NativeStatus.Report(status, this.m_pWcdmaInterface->SetDemodulationSettings(wcdmaSettings.NativeDemodulationSettings));
		}

		public override void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
		{
			this.m_sendFrame = sendFrame;
		}

		public override void UnregisterResultDataListener()
		{
			this.m_sendFrame = null;
		}
	}

	public unsafe partial class RFPowerScanInterface
	{
		public RFPowerScanInterface(BasicInterface basicInterface)
			: base(basicInterface)
		{
			this.m_pRFPowerScanInterface = basicInterface != null && basicInterface.Native != null ? basicInterface.Native->GetRFPowerScanInterface() : null;
		}

		private void Cleanup()
		{
			Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
			this.m_sendFrame = null;
			this.m_rfPowerScanSettings = null;
			this.m_pRFPowerScanInterface = null;
		}

		public override Boolean ApplySettings(StatusFrame status, INativeScanSettings settings)
		{
			RFPowerScanSettings sweepSettings = settings as RFPowerScanSettings;
			if (sweepSettings == null)
			{
				return false;
			}
			this.m_rfPowerScanSettings = sweepSettings;
			if (this.m_pRFPowerScanInterface == null)
			{
				return NativeStatus.Report(status, ViComError.NotConnected);
			}
			return NativeStatus.Report(status, this.m_pRFPowerScanInterface->SetSweepSettings(sweepSettings.FillNativeSettings()));
		}

		public override void RegisterResultDataListener(Action<ObjectFrame> sendFrame)
		{
			this.m_sendFrame = sendFrame;
		}

		public override void UnregisterResultDataListener()
		{
			this.m_sendFrame = null;
		}
	}

	public partial class CdmaInterface
	{
		public unsafe CdmaInterface(BasicInterface basicInterface)
			: base(basicInterface)
		{
			this.m_pCdmaInterface = basicInterface != null && basicInterface.Native != null ? basicInterface.Native->GetCdmaInterface() : null;
		}
	}
}
