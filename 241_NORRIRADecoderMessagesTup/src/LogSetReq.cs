using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Tup
{
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"),
	 Message(MessageIdentity.LOG_SET_REQ),
	 ParentMessage(new byte[] { 0x30, 0x00 }, typeof(GenericIframe)), 
	 DisplayName("LOG_SET_REQ")]
	public class LogSetReq: GenericIframe
	{
			
		protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(LogSetReq)));			
		}

		protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity,  NORRIRA.DataModel.Frame data)
		{				
			return (new LogSetReq(identity,data));
		}

		protected LogSetReq(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) 
		{			
		}		

		private byte m_systemNo;

		public byte SystemNo
		{get{return m_systemNo;}
		internal set{m_systemNo=value;}
		}

		private byte m_logBank;

		public byte LogBank
		{get{return m_logBank;}
		internal set{m_logBank=value;}
		}

		private ushort m_logType;

		public ushort LogType
		{get{return m_logType;}
		internal set{m_logType=value;}
		}

		protected internal override void  DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{		
			base.DecodeMessage(frame,cursor,context);

			SystemNo=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
			LogBank=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
			LogType=NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
		}

	}
}
