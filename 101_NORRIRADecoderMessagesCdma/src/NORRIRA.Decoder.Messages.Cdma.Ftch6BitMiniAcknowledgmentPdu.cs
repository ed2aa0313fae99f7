namespace NORRIRA.Decoder.Messages.Cdma
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.CodeDom.Compiler;

	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
	using global::NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using global::NORRIRA.Decoder.Messages.SharedUtility;
	using global::NORRIRA.IdentityRepository;

	[Serializable, DisplayName("Acknowledgment PDU"), Message((MessageIdentity)25840), ParentMessage(56, typeof(Layer3Ftch6BitMiniMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Ftch6BitMiniAcknowledgmentPdu : Layer3Ftch6BitMiniMessage
	{

		private ushort reserved;

		protected static global::NORRIRA.DataModel.Message IdentifyMessage(global::NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.DataModel.Frame data, global::NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Ftch6BitMiniAcknowledgmentPdu));
		}

		protected static global::NORRIRA.DataModel.Message CreateMessage(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
		{
			return new Ftch6BitMiniAcknowledgmentPdu(identity, data);
		}

		protected Ftch6BitMiniAcknowledgmentPdu(global::NORRIRA.IdentityRepository.MessageIdentity identity, global::NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		public ushort RESERVED
		{
			[DebuggerNonUserCode]
			get
			{
				return reserved;
			}
			[DebuggerNonUserCode]
			internal set
			{
				reserved = value;
			}
		}

		[DebuggerNonUserCode]
		protected override internal void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			RESERVED = (ushort)global::NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
		}
	}

}
