using System;
using System.Net;

using RohdeSchwarz.ViCom;

using NORRIRA.Core.Trace;
using NORRIRA.Equipment.Frames.RohdeSchwarz;

namespace RohdeSchwarz.API.Mixed
{
	public abstract unsafe partial class AppInterfaceLoaderBase2
	{
		protected AppInterfaceLoaderBase2()
		{
			this.m_pTsmwViComLoader = NativeModule.New<TsmwViComLoader>();
		}

		/// <summary>
		/// Creates this loader's technology interface over the receiver's basic interface.
		/// </summary>
		protected abstract AppInterface CreateAppInterface(BasicInterface basicInterface);

		/// <summary>
		/// Connects to the TSMW at address; on success the technology interface is created. A failure
		/// is written into status.
		/// </summary>
		public virtual Boolean Connect(StatusFrame status, IPAddress address)
		{
			if (this.m_pTsmwViComLoader == null || address == null)
			{
				return false;
			}
			if (!NativeStatus.Report(status, this.m_pTsmwViComLoader->Connect(NativeStatus.ToNative(address))))
			{
				return false;
			}
			this.m_appInterface = this.CreateAppInterface(new BasicInterface(this.m_pTsmwViComLoader->GetBasicInterface()));
			return true;
		}

		public virtual Boolean Disconnect()
		{
			this.ReleaseAppInterface();
			return this.m_pTsmwViComLoader != null && this.m_pTsmwViComLoader->Disconnect() == ViComError.Success;
		}

		public virtual Boolean Connected()
		{
			return this.m_pTsmwViComLoader != null && this.m_pTsmwViComLoader->IsConnected();
		}

		private void ReleaseAppInterface()
		{
			if (this.m_appInterface != null)
			{
				this.m_appInterface.Dispose();
				this.m_appInterface = null;
			}
		}

		/// <summary>
		/// Shared by both dispose paths: disconnects, then frees the native loader.
		/// </summary>
		private void Cleanup()
		{
			Tracer.Write(TraceCategory.ExternalMethodCall, TraceEventType.Verbose, "Finalizer", new object[0]);
			if (this.m_pTsmwViComLoader != null)
			{
				this.Disconnect();
				NativeModule.Delete(this.m_pTsmwViComLoader);
				this.m_pTsmwViComLoader = null;
			}
		}
	}

	public abstract partial class AppInterfaceLoaderBase
	{
		protected unsafe AppInterfaceLoaderBase()
		{
			this.m_pTsmwViComLoader = NativeModule.New<ViComLoader>();
		}

		/// <summary>
		/// Creates this loader's technology interface over the receiver's basic interface.
		/// </summary>
		protected abstract AppInterface CreateAppInterface(BasicInterface basicInterface);

		public virtual unsafe Boolean Connect(StatusFrame status, IPAddress address)
		{
			if (this.m_pTsmwViComLoader == null || address == null)
			{
				return false;
			}
			if (!NativeStatus.Report(status, this.m_pTsmwViComLoader->Connect(NativeStatus.ToNative(address))))
			{
				return false;
			}
			this.m_appInterface = this.CreateAppInterface(new BasicInterface(this.m_pTsmwViComLoader->GetBasicInterface()));
			return true;
		}

		public virtual unsafe Boolean Disconnect()
		{
			if (this.m_appInterface != null)
			{
				this.m_appInterface.Dispose();
				this.m_appInterface = null;
			}
			return this.m_pTsmwViComLoader != null && this.m_pTsmwViComLoader->Disconnect() == ViComError.Success;
		}

		public virtual unsafe Boolean Connected()
		{
			return this.m_pTsmwViComLoader != null && this.m_pTsmwViComLoader->IsConnected();
		}

		private unsafe void DoFinalizer()
		{
			Tracer.Write(TraceCategory.Handler, TraceEventType.Critical, "Finalizer");
			if (this.m_pTsmwViComLoader != null)
			{
				this.Disconnect();
				NativeModule.Delete(this.m_pTsmwViComLoader);
				this.m_pTsmwViComLoader = null;
			}
		}
	}

	public partial class CdmaInterfaceLoader
	{
		protected override AppInterface CreateAppInterface(BasicInterface basicInterface)
		{
			return new CdmaInterface(basicInterface);
		}
	}

	[Serializable]
	public class LteInterfaceLoader : AppInterfaceLoaderBase2
	{
		protected override AppInterface CreateAppInterface(BasicInterface basicInterface)
		{
			return new LteInterface(basicInterface);
		}
	}

	[Serializable]
	public class WcdmaInterfaceLoader : AppInterfaceLoaderBase2
	{
		protected override AppInterface CreateAppInterface(BasicInterface basicInterface)
		{
			return new WcdmaInterface(basicInterface);
		}
	}

	[Serializable]
	public class RFPowerScanInterfaceLoader : AppInterfaceLoaderBase2
	{
		protected override AppInterface CreateAppInterface(BasicInterface basicInterface)
		{
			return new RFPowerScanInterface(basicInterface);
		}
	}
}
