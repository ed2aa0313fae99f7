using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pctel
{
	[ParentMessage(new UInt16[]
	{
		640,
		1
	}, typeof(PctelMessage))]
	[Serializable]
	[MessagePath("Mode Reports;PCTEL")]
	[Message(MessageIdentity.PctelScanListSchedulerMessageRequest)]
	[DisplayName("Scan List Scheduler Message Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class PctelScanListSchedulerMessageRequest : PctelMessage
	{
		private ReadOnlyCollection<PctelScanListSchedulerMessageRequest.EntriesElement> m_entries;

		private Byte m_numberOfEntries;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelScanListSchedulerMessageRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelScanListSchedulerMessageRequest(identity, data);
		}

		protected PctelScanListSchedulerMessageRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public Byte NumberOfEntries
		{
			get
			{
				return this.m_numberOfEntries;
			}

			internal set
			{
				this.m_numberOfEntries = value;
			}
		}

		public ReadOnlyCollection<PctelScanListSchedulerMessageRequest.EntriesElement> Entries
		{
			get
			{
				if (this.m_entries == null)
				{
					this.m_entries = new ReadOnlyCollection<PctelScanListSchedulerMessageRequest.EntriesElement>(new List<PctelScanListSchedulerMessageRequest.EntriesElement>());
				}
				return this.m_entries;
			}

			internal set
			{
				this.m_entries = value;
			}
		}

		internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NumberOfEntries = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			cursor.Move(8);
			List<PctelScanListSchedulerMessageRequest.EntriesElement> list = new List<PctelScanListSchedulerMessageRequest.EntriesElement>((this.NumberOfEntries > 256) ? 256 : this.NumberOfEntries);
			for (Int32 i = 0; i < this.NumberOfEntries; i++)
			{
				PctelScanListSchedulerMessageRequest.EntriesElement entry = new PctelScanListSchedulerMessageRequest.EntriesElement();
				entry.Decode(frame, cursor, context);
				list.Add(entry);
			}
			this.Entries = new ReadOnlyCollection<PctelScanListSchedulerMessageRequest.EntriesElement>(list);
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class EntriesElement
		{
			private Byte m_listNumber;

			private Byte m_initialPriority;

			private Byte m_highestPriority;

			private UInt16 m_scanningPeriod;

			private UInt16 m_prioritySlope;

			public Byte ListNumber
			{
				get
				{
					return this.m_listNumber;
				}

				internal set
				{
					this.m_listNumber = value;
				}
			}

			public Byte InitialPriority
			{
				get
				{
					return this.m_initialPriority;
				}

				internal set
				{
					this.m_initialPriority = value;
				}
			}

			public Byte HighestPriority
			{
				get
				{
					return this.m_highestPriority;
				}

				internal set
				{
					this.m_highestPriority = value;
				}
			}

			public UInt16 ScanningPeriod
			{
				get
				{
					return this.m_scanningPeriod;
				}

				internal set
				{
					this.m_scanningPeriod = value;
				}
			}

			public UInt16 PrioritySlope
			{
				get
				{
					return this.m_prioritySlope;
				}

				internal set
				{
					this.m_prioritySlope = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.ListNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				this.InitialPriority = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
				this.HighestPriority = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
				this.ScanningPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.PrioritySlope = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			}
		}
	}
}
