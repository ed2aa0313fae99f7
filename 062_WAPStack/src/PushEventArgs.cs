namespace WAPStack
{
	/// <summary>
	/// Push event. Actually same as reply event.
	/// </summary>
	public class PushEventArgs : ReplyEventArgs {
		/// <summary>
		/// Adds no state, so a push can be handled by any code written for ReplyEventArgs.
		/// </summary>
		internal PushEventArgs(WPSClient.Request req,
			int status,
			byte[] data,
			string contentType,
			string headers) : base(req, status, data, contentType, headers) {
		}
	}
}
