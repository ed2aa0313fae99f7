using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
	[Serializable]
	[MessageAttribute(MessageIdentity.Nokia_Unknown_InternalTraceMsg)]
	[ParentMessage(0, typeof(NokiaDebugMessage))]
	[MessagePath("Debug;Nokia")]
	[System.ComponentModel.DisplayName("Unknown Nokia Trace Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaUnknownTraceMessage : NokiaDebugMessage
	{
		private IeDummyIE _traceIdText;
		private IeHexString_8bit _contents;
		public override System.Boolean Internal
		{
			get
			{
				return true;
			}
		}
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaUnknownTraceMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaUnknownTraceMessage(identity, data);
		}

		protected NokiaUnknownTraceMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		
		public IeDummyIE traceIdText
		{
			get
			{
				return this._traceIdText;
			}
			
			internal set
			{
				this._traceIdText = value;
			}
		}
		
		public IeHexString_8bit contents
		{
			get
			{
				return this._contents;
			}
			
			internal set
			{
				this._contents = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeDummyIE ie;
			(ie = new IeDummyIE()).Decode(frame, cursor, context);
			this.traceIdText = ie;
			IeHexString_8bit ie2;
			(ie2 = new IeHexString_8bit()).Decode(frame, cursor, context, (Int32)((Byte)this.TraceDataLength));
			this.contents = ie2;
		}
	}
}
