using System;

namespace WAPStack
{
	/// <summary>
	/// Connection redirect even arguments.
	/// </summary>
	public class ConnectRedirectEventArgs : EventArgs {
		private string addr;
		private UInt16 port;

		/// <summary>
		/// Set once here; the 16-bit port type limits values to 0 through 65535.
		/// </summary>
		internal ConnectRedirectEventArgs(string addr, UInt16 port) {
			this.addr = addr;
			this.port = port;
		}

		/// <summary>
		/// Redirect destination host.
		/// </summary>
		public string Address {
			get {
				return addr;
			}
		}

		/// <summary>
		/// Redirect to port.
		/// </summary>
		public UInt16 Port {
			get {
				return port;
			}
		}
	}
}
