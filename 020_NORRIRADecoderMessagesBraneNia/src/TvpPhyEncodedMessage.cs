using System;
using System.ComponentModel;


using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.BraneNia
{
	/// <summary>
	/// Decoder class for the 'Undecoded Message' message.
	/// </summary>
	[ParentMessage(0, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage))]
	[Message((MessageIdentity)20913)]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[DisplayName("Undecoded Message")]
	public class TvpPhyEncodedMessage : NORRIRA.Decoder.Messages.BraneNia.TvpPhyMessage
	{

		/// <summary>
		/// Internal class, Identifies this message. The identification is largely based on the protocol and 
		/// message type (specified in the MessageAttribute and ParentMessageAttribute above).
		/// However, this method can be used if the basic identification is not accurate enough, which it isn't in this case.
		/// Additional knowledge of the message content can be used for finer grained identification.
		/// </summary>
		/// <param name="manager">The <see cref="NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager"/> </param>
		/// <param name="cursor">Current cursor</param>
		/// <param name="data">Current data frame</param>
		/// <param name="context">Current <see cref="MessageIdentificationContext"/>.</param>
		/// <returns>A message object containing the message definition if found. Otherwise an ErrorMessage detailing the error.</returns>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpPhyEncodedMessage));
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NORRIRA.Decoder.Messages.BraneNia.TvpPhyEncodedMessage(identity, data);
		}

		/// <summary>
		/// Internal class constructor. This constructor will be invoked by the internal decoder logic.
		/// </summary>
		/// <param name="identity">Identity for this message</param>
		/// <param name="data">Data frame containing raw data</param>
		protected TvpPhyEncodedMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{

		}

		/// <summary>
		/// Decoding function for TvpPhyEncodedMessage. This function controls the actual decoding of the information.
		/// </summary>
		/// <param name="frame">Current data frame.</param>
		/// <param name="cursor">Current position in data frame.</param>
		/// <param name="context">Decoder context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// Decode parent message(s) (if any)
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
