namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Core;
	using NORRIRA.IdentityRepository;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.Internal;
	using System.ComponentModel;

	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[ParentMessage(new byte [] {2, 17, 1}, typeof(NokiaV3Message))]
	[MessageAttribute(MessageIdentity.NKV_NI_GSM_TA_VALUE_1)]
	[DisplayName("GSM TA Value")]
	public class NokiaGsmTaValue : NokiaV3Message
	{
		private byte timingAdvanceValue;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmTaValue));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaGsmTaValue(identity, data);
		}

		protected NokiaGsmTaValue(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		public byte Timing_advance
		{
			get 
			{
				return this.timingAdvanceValue;
			}
			internal set 
			{
				this.timingAdvanceValue = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.Move(8);
			this.Timing_advance = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

	}
}
