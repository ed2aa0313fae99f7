using System;
using CAPICOM;

namespace WAPStack
{
	/// <summary>
	/// Certificate validation event.
	/// </summary>
	public class CertificateEventArgs : EventArgs {
		private WPSClient.Request req;
		private CAPICOM.Certificate cert;
		/// <summary>
		/// Starts as the verdict the stack passed in; handlers may overwrite it through the Accept
		/// setter.
		/// </summary>
		private bool accept;
		private int failReason;
		/// <summary>
		/// Depth and level are plain ints with no range check here.
		/// </summary>
		private int depth;
		private int level;

		internal CertificateEventArgs(WPSClient.Request req,
			CAPICOM.Certificate cert,
			bool accept,
			int failReason,
			int depth,
			int level) {

			this.req = req;
			this.cert = cert;
			this.accept = accept;
			this.failReason = failReason;
			this.depth = depth;
			this.level = level;
		}

		/// <summary>
		/// The X509 certificate.
		/// </summary>
		public CAPICOM.Certificate Certificate {
			get {
				return this.cert;
			}
		}
		/// <summary>
		/// The intiating request.
		/// </summary>
		public WPSClient.Request Request {
			get {
				return this.req;
			}
		}
		/// <summary>
		/// Pass through validation procedure.
		/// </summary>
		public bool Accept {
			get {
				return this.accept;
			}
			// Setting this is the handler's way to override the validation result for this
			// certificate.
			set {
				this.accept = value;
			}
		}
		/// <summary>
		/// Reason for failing one of the validation steps.
		/// See capi.c:CERT_* macros to be familiar with all possible
		/// reasons.
		/// </summary>
		public int FailReason {
			get {
				return this.failReason;
			}
		}
		/// <summary>
		/// Chain depth.
		/// </summary>
		public int Depth {
			get {
				return this.depth;
			}
		}
		/// <summary>
		/// Certificate level. Could be LEAF, INTERMEDIARY, ROOT.
		/// </summary>
		public int Level {
			get {
				return this.level;
			}
		}
	}
}
