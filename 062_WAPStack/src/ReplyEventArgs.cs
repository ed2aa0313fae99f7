using System;

namespace WAPStack
{
	/// <summary>
	/// Superclass of a request event.
	/// </summary>
	public class RequestEvent : EventArgs {
		/// <summary>
		/// Set once by the constructor and shared by every reply-style event derived from this
		/// class.
		/// </summary>
		private WPSClient.Request req;

		internal RequestEvent(WPSClient.Request req) {
			this.req = req;
		}

		private WPSClient.Request Request {
			get {
				return this.req;
			}
		}
	}

	/// <summary>
	/// Reply event.
	/// </summary>
	public class ReplyEventArgs : RequestEvent {
		private int status;
		private byte[] data;
		private string contentType;
		private string headers;

		/// <summary>
		/// The data array is kept as passed, not copied, so Data returns the same array the stack
		/// supplied.
		/// </summary>
		internal ReplyEventArgs(WPSClient.Request req,
			int status,
			byte[] data,
			string contentType,
			string headers) : base(req) {

			// Status is the HTTP-level code, separate from the WTP frame details reported by
			// FrameEventArgs.
			this.status = status;
			this.data = data;
			this.contentType = contentType;
			this.headers = headers;
		}

		/// <summary>
		/// HTTP status code.
		/// </summary>
		public int Status {
			get {
				return this.status;
			}
		}
		/// <summary>
		/// WTP message body.
		/// </summary>
		public byte[] Data {
			get {
				return this.data;
			}
		}
		/// <summary>
		/// Content-Type header.
		/// </summary>
		public string ContentType {
			get {
				return this.contentType;
			}
		}
		/// <summary>
		/// HTTP response headers.
		/// </summary>
		public string Headers {
			get {
				return this.headers;
			}
		}
	}
}
