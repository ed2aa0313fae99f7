namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using Int8 = System.SByte;
	using UInt8 = System.Byte;
	using Char8 = System.Char;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;
	using System.ComponentModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	/// <summary>
	/// LTE MAC DL transport block log packet. 
	/// </summary>
	[MessageAttribute(_MessageIdentity)]
	[ParentMessageAttribute(45155, typeof(QualcommLteLogrecordMessage))]
	[DisplayName("LTE MAC DL Transport Block")]
	[Serializable, GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
	public class QualcommLteMacDlTransportBlock : QualcommLteLogrecordMessage
	{
		const MessageIdentity _MessageIdentity = (MessageIdentity)43363;
		new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			// Create the message (set all Message properties at construction)
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMacDlTransportBlock));
		}
		
		new protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommLteMacDlTransportBlock(identity, data);
		}
		
		protected QualcommLteMacDlTransportBlock(MessageIdentity identity, Frame data) : base (identity, data)
		{}
		private IeQualcommLteMacLogPacket lteMacLogPacket;
		public IeQualcommLteMacLogPacket qualcommLteMacLogPacket
		{
			get { return lteMacLogPacket; }
			internal set { lteMacLogPacket = value; }
		}

		/// <summary>
		/// Decode the PDU data into message properties.</summary>
		/// <param name="frame">Data frame containing the message.</param>
		/// <param name="cursor">Current Cursor at the message start.</param>
		/// <param name="context">Decoding parameters and context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);


			IeQualcommLteMacLogPacket instance0 = new IeQualcommLteMacLogPacket();
			instance0.Decode(frame, cursor, context);
			qualcommLteMacLogPacket = instance0;
		}
	}
}
