using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[MessageAttribute(MessageIdentity.Nokia_V3_CN_CSD_U_Frm_Sent)]
	[ParentMessage(new Byte[]{5, 0, 6}, typeof(NokiaV3Message))]
	[System.ComponentModel.DisplayName("CN CSD U Frame Sent")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdUFrameSent : NokiaV3Message
	{
		private Byte _function;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdUFrameSent));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdUFrameSent(identity, data);
		}

		protected NokiaCnCsdUFrameSent(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public Byte function
		{
			get
			{
				return this._function;
			}
			
			internal set
			{
				this._function = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.function = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
