/*
 * Adapts an asynchronous POP3 client to plain callbacks. BeginLogOn configures the client and
 * starts a login that reports progress and its result through the given delegates.
 * BeginGetLastMessage then fetches the newest message's text, and LogOff or disposal logs out and
 * releases the client. All members share one client field, which is left out of serialization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Dart.PowerTCP.Mail;
using NORRIRA.Core;

namespace NORRIRA.Equipment.Data
{
	[Serializable]
	public class DartPopWrapper : IDisposableImpl, IDartPopWrapper
	{
		[NonSerialized]
		private Pop pop;

		#region Implementation of IDartPopWrapper

		/// <summary>
		/// The settings are applied before BeginLogin so they govern that session; with AutoGet at
		/// None and AutoLogout off, no message is downloaded and the session stays open for later
		/// calls.
		/// </summary>
		public void BeginLogOn(string serverAddress, int serverPort, string localAddress, int localPort, string userName, string password, Security security, Action<long, long> progressCallback, Action<Exception> logOnCallback)
		{
			this.pop.AutoGet = MessageSection.None;
			this.pop.AutoLogout = false;
			this.pop.DoEvents = true;
			this.pop.Security = security;
			this.pop.UseAuthentication = false;

			this.pop.Progress += (sender, args) =>
			{
				// Exceptions thrown by the caller's callback are swallowed here, so they never
				// propagate out of the client's event handler.
				try
				{
					progressCallback(args.Length, args.Position);
				}
				catch
				{
                    // ignored
				}
			};
			this.pop.EndLogin += (sender, args) =>
			{
				try
				{
					logOnCallback(args.Exception);
				}
				catch
				{
                    // ignored
				}
			};

			pop.BeginLogin(serverAddress, serverPort, localAddress, localPort, userName, password, PopLoginMethod.Pop, null);
		}

        public void BeginGetLastMessage(Action<bool, string, Exception> getCallback)
		{
			this.pop.EndGet += (sender, args) =>
			{
				// The message is flagged for deletion even when the fetch reported an exception.
				args.PopMessage.Delete = true;

                getCallback(args.Exception == null, args.Exception == null ? args.PopMessage.Message.ToString() : string.Empty, args.Exception);
			};

			// Last() throws InvalidOperationException when the mailbox is empty, so check
			// MessageCount first.
			this.pop.Messages.Last().BeginGet(null);
		}

		public void LogOff()
		{
			if (this.pop != null)
			{
				this.pop.Logout();
				this.pop.Dispose();
			}

			// After this the field is null, so repeated LogOff calls and disposal skip it, while
			// MessageCount would throw.
			this.pop = null;
		}

		public int MessageCount
		{
			get
			{
				return this.pop.Messages.Count();
			}
		}

		#endregion

		#region Overrides of IDisposableImpl

		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				if (this.pop != null)
				{
					this.pop.Dispose();
				}

				this.pop = null;
			}
		}

		#endregion
	}
}
