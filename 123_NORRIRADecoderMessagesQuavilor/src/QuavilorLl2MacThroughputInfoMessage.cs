namespace NORRIRA.Decoder.Messages.Quavilor
{
	using System;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;

	
	[MessageAttribute(0xA74B)]
	[ParentMessageAttribute(new byte[] { 0x02, 0x3F }, typeof(QuavilorMessage))]
	[Serializable]
	[DisplayName("LTE L2 MAC Throughput Info Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class QuavilorLl2MacThroughputInfoMessage : QuavilorMessage
	{

		/// <summary>
		/// Internal method used by message decoder.
		/// This method is basically used to decode the data frame to know to which message it belongs.Looks for the ID and payload bytes and generates an instance of the same class .
		/// </summary>
		/// <param name="manager">Hierarchy manager/Parent message</param>
		/// <param name="cursor">Data Cursor</param>
		/// <param name="data">Encapsulated data in dataframe structure</param>
		/// <param name="context">Message Identification Context</param>
		protected static new Message IdentifyMessage (HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(
				manager,
				data,
				typeof(QuavilorLl2MacThroughputInfoMessage));
		}

		/// <summary>
		/// Internal method used by message decoder.
		/// This method generates the instance of the identified message with the provide frame message .
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Data Frame</param>
		protected static new Message CreateMessage (MessageIdentity identity, Frame data)
		{
			return new QuavilorLl2MacThroughputInfoMessage (identity, data);
		}

		/// <summary>
		/// send byte[] to the Decoded message.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Data Frame</param>
		protected QuavilorLl2MacThroughputInfoMessage (MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// This method will be called just before the message gets added to the Frame. through this we have the finer control on the message.
		/// </summary>
		/// <param name="frame">Encapsulating Frame</param>
		/// <param name="cursor">Cursor pointing to the complete data</param>
		/// <param name="context">Decoder Context</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor,  DecoderContext context)
		{

			// Always call the base message decoder
			base.DecodeMessage(frame ,cursor, context);
		}
	}
}
