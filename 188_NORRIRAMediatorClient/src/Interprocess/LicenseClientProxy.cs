/*
 * Validates a licence by asking the authentication client for its connection state and blocking on
 * a manual-reset signal until the callback answers or the wait gives up. ValidateLicense calls
 * AttachAndWait, whose callback calls VerifyConnection on success. VerifyConnection creates the
 * licence-management client endpoint and stores it in the licenseManagement field.
 */
namespace NORRIRA.Mediator.Client.Interprocess
{
	using System;
	using System.Collections.Generic;
	using NORRIRA.Core;
	using NORRIRA.Mediator.Client.Interprocess.Authentication;
	using NORRIRA.Mediator.Common;
	using NORRIRA.Mediator.Common.FlxNetApi;
	using NORRIRA.Mediator.Common.Interprocess;
	using NORRIRA.Mediator.Common.Interprocess.Authentication.Message;
	using NORRIRA.Mediator.Common.Interprocess.DataContracts;
	using static NORRIRA.Mediator.Common.Logger;

	internal class LicenseClientProxy : IDisposableImpl, IFlxNetClient
	{
		/// <summary>
		/// Assigned only in VerifyConnection, so it stays null until a connection check has
		/// succeeded.
		/// </summary>
		ILicenseManagement licenseManagement;

		internal LicenseClientProxy()
			: this(3)
		{
		}

		internal LicenseClientProxy(int option)
		{
		}

		public Status<Tuple<bool, DateTime>> Refresh(IEnumerable<string> addonIdentities, string proxyAddress)
		{
			return null;
		}

		public Status<bool> Detach(IEnumerable<string> addonIdentities, string proxyAddress)
		{
			return null;
		}

		public Status<IEnumerable<Feature>> Collect()
		{
			return null;
		}

		public Status<IEnumerable<Feature>> Collect(int source)
		{
			return null;
		}

		public Status<InternalLicense> Attach(Feature feature, int source)
		{
			return null;
		}

		public Status<InternalLicense> Attach(Feature feature)
		{
			return null;
		}

		public Status<bool> Store(int index, byte[] data, bool overwrite)
		{
			return null;
		}

		public Status<byte[]> Retrieve(int index)
		{
			return null;
		}

		/// <summary>
		/// The result is whatever status AttachAndWait produces, including its timeout code.
		/// </summary>
		internal Status<bool> ValidateLicense()
		{
			return AttachAndWait();
		}

		protected override void OnDispose(bool disposing)
		{
		}

		#region Private

		internal Status<bool> AttachAndWait()
		{
			// The default is a failure, so an unsuccessful callback leaves false with
			// UnknownOperationError.
			var status = new Status<bool>(false, Code.UnknownOperationError, "");
			Log("#RemoteFile# Call check connection status from remote");
			ManualResetSignal.UsingManualResetEvent(mr => {
				Log("#RemoteFile# Use SetProtocol proto");
				Log("#RemoteFile# Call check connection CMD status");
				// The callback sets the signal on both success and failure, so the wait ends as
				// soon as any answer arrives.
				AuthenticationClient.CheckConnectionState(nga => {
					if (nga.Success) {
						Log("#RemoteFile# Set CheckConnection_");
						status = VerifyConnection(nga);
					}
					mr.Set();
				});
				// On a failed wait only the code is changed to DataLoginTimeout, and the value and
				// text keep what they held.
				if (!mr.WaitSignal(50000)) {
					Log("#RemoteFile# Timeout during set protocol");
					status.Code = Code.DataLoginTimeout;
				}
			});
			Log("#RemoteFile# Connection status: {0} {1}", status.Code, status.Text);
			return status;
		}

		Status<bool> VerifyConnection(AuthMessage message)
		{
			Log("#RemoteFile# Connection verified");
			// Guess: the licence service is at the primary endpoint (the mediator's preferred provider is Primary).
			Log("#RemoteFile# Create license management endpoint {0}", ServiceEndpointHost.PrimaryEndpoint.EndpointAddress);
			licenseManagement = ClientEndpointFactory.CreateClientEndpoint<ILicenseManagement>(ServiceEndpointHost.PrimaryEndpoint.EndpointAddress);
			Log("#RemoteFile# License management endpoint created");
			// Reached only when message.Success is true, so the value is true in the shown call
			// path.
			return new Status<bool>(message.Success, Code.Succeeded, "");
		}

		#endregion
	}
}
