using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.IdentityRepository;
	
	
	
	[Serializable]
	[ParentMessageAttribute(16773, typeof(QualcommWcdmaLogrecordMessage))]
	[MessageAttribute((MessageIdentity)17029)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("PN Packet")]
	public class QualcommPnPacket : QualcommWcdmaLogrecordMessage
	{
		private IeQ_PnTaskArray_RxAgc IeQ_PnTaskArray_RxAgc_Field1 = null;
		private IeQ_PnTaskArray_RxAgc IeQ_PnTaskArray_RxAgc_Field2 = null;
		private IeAllTaskInPnPacket m_allTask = null;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommPnPacket));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommPnPacket(identity, data);
		}
		
		protected QualcommPnPacket(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		
		public IeQ_PnTaskArray_RxAgc RxAgc0
		{
			get
			{
				return IeQ_PnTaskArray_RxAgc_Field1;
			}
			internal set
			{
				IeQ_PnTaskArray_RxAgc_Field1 = value;
			}
		}
		
		public IeQ_PnTaskArray_RxAgc RxAgc1
		{
			get
			{
				return IeQ_PnTaskArray_RxAgc_Field2;
			}
			internal set
			{
				IeQ_PnTaskArray_RxAgc_Field2 = value;
			}
		}
		
		public IeAllTaskInPnPacket AllTask
		{
			get
			{
				return m_allTask;
			}
			internal set
			{
				m_allTask = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeQ_PnTaskArray_RxAgc obj7 = new IeQ_PnTaskArray_RxAgc();
            obj7.Decode(frame, cursor, context);
            RxAgc0 = obj7;
            IeQ_PnTaskArray_RxAgc obj8 = new IeQ_PnTaskArray_RxAgc();
            obj8.Decode(frame, cursor, context);
            RxAgc1 = obj8;
            IeAllTaskInPnPacket obj9 = new IeAllTaskInPnPacket();
            obj9.Decode(frame, cursor, context, 16773);
            AllTask = obj9;
		}
			
	}
}
