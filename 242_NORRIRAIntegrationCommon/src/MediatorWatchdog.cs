/*
 * Derives a license provider from LicenseProviderImpl that also implements IDisposable and exposes
 * static checks plus members that read payloads, blocks and headers into a caller's byte array.
 * The private constructor passes the mediator and product feature to the base class, keeps the
 * mediator cast to Mediator.Client.Mediator, and assigns a console status. As written, the static
 * availability, license and console checks return true, IsRestartPending returns false, and the
 * payload, block and header readers return null. Create returns null, and the property getters
 * return fixed values while their setters discard what they are given.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Integration.Common
{
	internal class MediatorWatchdog : NORRIRA.Domain.License.LicenseProviderImpl, IDisposable
	{
		#region constants

		const string MediatorServiceName = @"NORRIRAMediatorService";
		/// <summary>
		/// Default timeout that the parameterless IsMediatorConsoleRunning passes to its overload;
		/// its unit is whatever that overload uses.
		/// </summary>
		const int WatchdogTimeout = 10;

		#endregion constants

		#region members

		private CancellationTokenSource _cts;

		private Mediator.Client.Mediator _mediator;

		private NORRIRA.Mediator.Common.Status<bool> _mediatorConsoleStatus;

		private bool _disposed;

		/// <summary>
		/// The getter returns null and the setter ignores its value, so the assignment in the
		/// constructor does not reach _mediatorConsoleStatus.
		/// </summary>
		internal NORRIRA.Mediator.Common.Status<bool> MediatorConsoleStatus
		{
			get { return null; }
			private set { }
		}

		internal NORRIRA.Domain.Notification.INotificationBroker NotificationBroker
		{
			set { }
		}

		internal static byte[] SharedBuffer
		{
			get { return null; }
		}

		protected bool Disposed
		{
			get { return true; }
			set { }
		}

		#endregion members

		#region construction

		public void Dispose() { }

		protected virtual void Dispose(bool disposing)
		{
		}

		internal static bool IsServiceAvailable()
		{
			return true;
		}

		internal static bool IsMediatorConsoleRunning()
		{
			// Forwards the WatchdogTimeout constant, 10, as the timeout.
			return IsMediatorConsoleRunning(WatchdogTimeout);
		}

		internal static bool IsMediatorConsoleRunning(int timeout)
		{
			return true;
		}

		internal static MediatorWatchdog Create(System.Version version, NORRIRA.Domain.License.MediatorCallback callback, Action onServiceStopped, bool enableWatchdog = false)
		{
			MediatorWatchdog lp = null;


			return lp;
		}

		/// <summary>
		/// The base class receives the mediator and product feature before this body runs, so they
		/// are in place before the fields below are set.
		/// </summary>
		private MediatorWatchdog(NORRIRA.Domain.License.IMediator mediator, ProductFeature productFeature, NORRIRA.Mediator.Common.Status<bool> status)
			: base(mediator, productFeature)
		{
			// The as cast leaves _mediator null, rather than throwing, when the given IMediator is
			// not a Mediator.Client.Mediator.
			this._mediator = mediator as Mediator.Client.Mediator;
			this.MediatorConsoleStatus = status;
		}

		/// <summary>
		/// Hands a null mediator and a null product feature to the base constructor.
		/// </summary>
		private MediatorWatchdog()
			: base(null, null)
		{
		}

		#endregion construction

		#region helper methods

		private void RunWatchdog(Action onServiceStopped)
		{
		}

		private void TerminateWatchdog()
		{
		}

		private void OnWatchdogStopped(Task task, Action onServiceStopped)
		{

		}

		private static bool ProcessException(Exception exception)
		{
			return true;
		}

		#endregion helper methods

		#region ILicenseProvider

		internal NORRIRA.Mediator.Common.Status<int> ReadPayload(ref byte[] hashcode)
		{
			return null;
		}

		internal NORRIRA.Mediator.Common.Status<int> ReadPayloadAt(ref byte[] hashcode, long elapsedMs)
		{
			return null;
		}

		internal NORRIRA.Mediator.Common.Status<int> ProcessPayload(ref byte[] hashcode)
		{
			return null;
		}

		#endregion ILicenseProvider

		#region ILicenseProviderImpl

		/// <summary>
		/// NoInlining and NoOptimization make the JIT compile each method marked this way as its
		/// own unoptimized frame instead of folding it into its callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		internal static bool IsLicenseValid()
		{
			return true;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		internal static bool IsConsoleAttached()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
			private void StartWatchdog(Action onServiceStopped)
		{
			// Passes the same callback straight on to RunWatchdog.
			RunWatchdog(onServiceStopped);
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		internal NORRIRA.Mediator.Common.Status<int> ReadBlock(ref byte[] hashcode, long elapsedMs)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		internal NORRIRA.Mediator.Common.Status<int> ReadHeader(ref byte[] hashcode)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		internal static bool IsMediatorAvailable()
		{
			return true;
		}

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal static bool IsRestartPending()
        {
			return false;
        }

        #endregion ILicenseProviderImpl
    }
}
