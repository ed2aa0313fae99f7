using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Framework.MessageIdentification
{
	/// <summary>
	/// Implements relays of DecoderContext
	/// </summary>
	public class SimpleRelayedMessageIdentificationContext : MessageIdentificationContext
	{
		private readonly MessageIdentificationContext originalContext;

		/// <summary>
		/// Creates DecoderContext relays by the original DecoderContext.
		/// </summary>
		/// <param name="msgIdContext">The original DecoderContext.</param>
		/// <param name="headerMessage">The header message.</param>
		public SimpleRelayedMessageIdentificationContext(MessageIdentificationContext msgIdContext, Message headerMessage)
		{
			originalContext = msgIdContext;
			RelayedHierarchyManager = originalContext.RelayedHierarchyManager;
			HeaderMessage = headerMessage;
		}
		#region DecoderContext Members

		/// <summary>
		/// Gets or sets the message direction.
		/// </summary>
		/// <value>
		/// The direction of the message.
		/// </value>
		public override MessageDirection Direction
		{
			get { return originalContext.Direction; }
			set { originalContext.Direction = value; }
		}

		/// <summary>
		/// Got or sets the payload start.
		/// </summary>
		/// <value>
		/// The payloads start offset relative to the PayloadWindow.
		/// </value>
		public override int PayloadStart
		{
			get { return originalContext.PayloadStart; }
			set { originalContext.PayloadStart = value; }
		}

		public Message HeaderMessage { get; private set; }
		#endregion
	}
}
