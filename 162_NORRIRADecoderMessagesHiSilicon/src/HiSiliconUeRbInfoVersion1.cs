using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("UE RB Info Version 1")]
	[Message((MessageIdentity)65330), ParentMessage(4433, typeof(HiSiliconReportedDataMessage)), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
	public class HiSiliconUeRbInfoVersion1 : HiSiliconReportedDataMessage
	{
		#region Declarations

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class RbListElement
		{
			private byte m_RbId;
			public byte RbId
			{
				internal set { m_RbId = value; }
				get { return m_RbId; }
			}
			private RbType m_Type;
			public RbType Type
			{
				internal set { m_Type = value; }
				get { return m_Type; }
			}
			private RlcMode m_RlcMode;
			public RlcMode RlcMode
			{
				internal set { m_RlcMode = value; }
				get { return m_RlcMode; }
			}
			private RbStatus m_Status;
			public RbStatus Status
			{
				internal set { m_Status = value; }
				get { return m_Status; }
			}
			private byte m_LogicalChannelId;
			public byte LogicalChannelId
			{
				internal set { m_LogicalChannelId = value; }
				get { return m_LogicalChannelId; }
			}
			private byte m_LogicalChannelGroup;
			public byte LogicalChannelGroup
			{
				internal set { m_LogicalChannelGroup = value; }
				get { return m_LogicalChannelGroup; }
			}
			private byte m_LogicalChannelPriority;
			public byte LogicalChannelPriority
			{
				internal set { m_LogicalChannelPriority = value; }
				get { return m_LogicalChannelPriority; }
			}
			private LogicalChannelType m_LogicalChannelType;
			public LogicalChannelType LogicalChannelType
			{
				internal set { m_LogicalChannelType = value; }
				get { return m_LogicalChannelType; }
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.RbId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.RbId > 13)
				{
					context.AddRangeFaultWarning("RbListElement::RbId", RbId, "between 0 and 13",(int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
				}
				this.Type = (RbType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.RlcMode = (RlcMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.Status = (RbStatus)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
				this.LogicalChannelId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.LogicalChannelId > 10)
				{
					context.AddRangeFaultWarning("RbListElement::LogicalChannelId", LogicalChannelId, "between 0 and 10", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
				}
				this.LogicalChannelGroup = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.LogicalChannelGroup > 3)
				{
					context.AddRangeFaultWarning("RbListElement::LogicalChannelGroup", LogicalChannelGroup, "between 0 and 3", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
				}
				this.LogicalChannelPriority = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.LogicalChannelPriority < 1)
				{
					context.AddRangeFaultWarning("RbListElement::LogicalChannelPriority", LogicalChannelPriority, "between 1 and 16", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
				}
				if (this.LogicalChannelPriority > 16)
				{
					context.AddRangeFaultWarning("RbListElement::LogicalChannelPriority", LogicalChannelPriority, "between 1 and 16", (int)cursor.BitPosition - 8, (int)cursor.BitPosition - 1);
				}
				this.LogicalChannelType = (LogicalChannelType)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
			}
		}

		// rbList
		private ReadOnlyCollection<RbListElement> m_rbList;
		public ReadOnlyCollection<RbListElement> RbList { internal set { m_rbList = value; } get { if (m_rbList == null) { m_rbList = new ReadOnlyCollection<RbListElement>(new List<RbListElement>()); } return m_rbList; } }
		// rbNum
		private byte m_rbNum;
		public byte RbNum { internal set { m_rbNum = value; } get { return m_rbNum; } }

		#endregion
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeRbInfoVersion1));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconUeRbInfoVersion1(identity, data);
		}
		protected HiSiliconUeRbInfoVersion1(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.Move(24);
			this.RbNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			int capacity = this.RbNum > 256 ? 256 : this.RbNum;
			List<RbListElement> listelements = new List<RbListElement>(capacity);
			for (int i = 0; i < 256 && i < RbNum; ++i)
			{
				RbListElement element = new RbListElement();
				element.Decode(frame, cursor, context);
				listelements.Add(element);
			}
			this.RbList = new ReadOnlyCollection<RbListElement>(listelements);
		}
	}
}
