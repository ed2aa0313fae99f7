using System;

namespace WAPStack
{
	/// <summary>
	/// Connect events.
	/// </summary>
	public class ConnectEventArgs : EventArgs {
		private WPSClient.ConnectCode code;
		private String desc;

		/// <summary>
		/// Set once here and never changed, so handlers can read the code and description but not
		/// alter them.
		/// </summary>
		internal ConnectEventArgs(WPSClient.ConnectCode code, String desc) {
			this.code = code;
			this.desc = desc;
		}

		/// <summary>
		/// Connection code.
		/// </summary>
		public WPSClient.ConnectCode Code {
			get {
				return code;
			}
		}

		/// <summary>
		/// Description.
		/// </summary>
		public String Description {
			get {
				return desc;
			}
		}
	}
}
