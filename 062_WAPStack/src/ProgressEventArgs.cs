using System;

namespace WAPStack
{
	/// <summary>
	/// The client progress event.
	/// </summary>
	public enum ProgressId {
		/// <summary>
		/// Progress while during the connection phase.
		/// </summary>
		CONNECT,
		/// <summary>
		/// Progress while sending data.
		/// </summary>
		SEND,
		/// <summary>
		/// Progress while receiving data.
		/// </summary>
		RECV
	};

	/// <summary>
	/// The progress event union.
	/// </summary>
	public class ProgressEventArgs : EventArgs {
		/// <summary>
		/// One class serves all three ProgressId stages, so the sizes, headers and port carry
		/// whatever the stack passed for the current stage.
		/// </summary>
		private WPSClient.Request req;
		private ProgressId id;
		private int dataSize;
		private int hdrsSize;
		private string headers;
		private UInt16 port;
		
		/// <summary>
		/// Set once here; every property is read-only, so the event cannot be changed by a handler.
		/// </summary>
		internal ProgressEventArgs(WPSClient.Request req, ProgressId id,
			int dataSize, int hdrsSize, string headers, UInt16 port) {

			this.req = req;
			this.id = id;
			this.dataSize = dataSize;
			this.hdrsSize = hdrsSize;
			this.headers = headers;
			this.port = port;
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
		/// The progress stage indicator.
		/// </summary>
		public ProgressId Id {
			get {
				return this.id;
			}
		}
		/// <summary>
		/// The body size already processed.
		/// </summary>
		public int DataSize {
			// Holds the body size processed so far, so it can grow across successive events for
			// the same request.
			get {
				return this.dataSize;
			}
		}
		/// <summary>
		/// The headers size.
		/// </summary>
		public int HeaderSize {
			get {
				return this.hdrsSize;
			}
		}
		/// <summary>
		/// The header fields, if avail.
		/// </summary>
		public string Headers {
			get {
				return this.headers;
			}
		}
		/// <summary>
		/// The port we are currently connected to.
		/// 0, if not.
		/// </summary>
		public UInt16 Port {
			get {
				return port;
			}
		}
	}
}
