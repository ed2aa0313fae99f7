using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[MessageAttribute(MessageIdentity.PctelScanListSchedulerMessage)]
	[ParentMessageAttribute(new ushort[] {
    640,
    0}, typeof(PctelMessage))]
	[MessagePathAttribute("Mode Reports;PCTEL")]
	[DisplayName("Scan List Scheduler Message")]
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelScanListSchedulerMessage : PctelMessage
	{
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelScanListSchedulerMessage));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new PctelScanListSchedulerMessage(identity, data));
		}

		protected PctelScanListSchedulerMessage(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}

		public PctelStatus Status { internal set; get; }

		public PctelScanListSchedulerMessage.TagCORRECT OptionalCORRECT { internal set; get; }

		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Status = ((PctelStatus)(unchecked((int)(((uint)(int)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16)))))) ;
			if (this.Status == 0 || ((int)this.Status > 127 && (int)this.Status < 256))
			{
				PctelScanListSchedulerMessage.TagCORRECT tagCORRECT = new PctelScanListSchedulerMessage.TagCORRECT();
				tagCORRECT.Decode(frame, cursor, context);
				this.OptionalCORRECT = tagCORRECT;
			}
		}
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			public byte NumberOfEntries { internal set; get; }

			public byte Reserved1 { internal set; get; }

			public ReadOnlyCollection<TagCORRECT.SchedulerMessageDataElement> SchedulerMessageData { get { if (m_schedulerMessageData == null) m_schedulerMessageData = new ReadOnlyCollection<TagCORRECT.SchedulerMessageDataElement>(new List<TagCORRECT.SchedulerMessageDataElement>()); return m_schedulerMessageData; } internal set { m_schedulerMessageData = value; } }

			private ReadOnlyCollection<SchedulerMessageDataElement> m_schedulerMessageData;

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.NumberOfEntries = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				this.Reserved1 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.Reserved1 > 0)
				{
					context.AddRangeFaultWarning("Reserved1", this.Reserved1, "Use Default", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
				}

				int length = this.NumberOfEntries > 256 ? 256 : this.NumberOfEntries;

				List<TagCORRECT.SchedulerMessageDataElement> list = new List<TagCORRECT.SchedulerMessageDataElement>(length);
				int index = 0;
				while (index < 256 && index < this.NumberOfEntries)
				{
					TagCORRECT.SchedulerMessageDataElement element = new TagCORRECT.SchedulerMessageDataElement();
					element.Decode(frame, cursor, context);
					list.Add(element);
					index++;
				}
				this.SchedulerMessageData = new ReadOnlyCollection<SchedulerMessageDataElement>(list);
			}
			
			[Serializable()]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class SchedulerMessageDataElement
			{
				public byte ListNumber { internal set; get; }

				public byte ListStatus { internal set; get; }

				public byte InitialPriority { internal set; get; }

				public byte HighestPriority { internal set; get; }

				public byte Reserved2 { internal set; get; }

                public ushort ScanningPeriod { internal set; get; }

				public ushort PrioritySlope { internal set; get; }

				public ushort Reserved3 { internal set; get; }

				public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
				{
					this.ListNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					this.ListStatus = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					this.InitialPriority = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
					this.HighestPriority = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
					this.Reserved2 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					if (this.Reserved2 > 0)
					{
						context.AddRangeFaultWarning("Reserved2", this.Reserved2, "Use Default", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
					}
					this.ScanningPeriod = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.PrioritySlope = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					this.Reserved3 = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					if (this.Reserved3 > 0)
					{
						context.AddRangeFaultWarning("Reserved3", this.Reserved3, "Use Default", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
					}
				}
			}
		}
	}
}
