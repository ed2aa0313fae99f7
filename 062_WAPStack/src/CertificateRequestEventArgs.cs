using System;

namespace WAPStack
{
	/// <summary>
	/// Client certificate request event.
	/// </summary>
	public class CertificateRequestEventArgs : EventArgs {
		private WPSClient.Request req;
		private bool allowSend;

		internal CertificateRequestEventArgs(WPSClient.Request req,
			bool allowSend) {

			this.req = req;
			this.allowSend = allowSend;
		}

		/// <summary>
		/// The initiating request.
		/// </summary>
		public WPSClient.Request Request {
			get {
				return this.req;
			}
		}

		/// <summary>
		/// Application dependent flag indicating there is an certificate
		/// available.
		/// Set to true, if you want to send a certificate in TLS handshake.
		/// </summary>
		public bool AllowSend {
			get {
				return this.allowSend;
			}
			// Starts as the value the stack passed; a handler sets it to true to offer a
			// certificate in the TLS handshake.
			set {
				this.allowSend = value;
			}
		}
	}
}
