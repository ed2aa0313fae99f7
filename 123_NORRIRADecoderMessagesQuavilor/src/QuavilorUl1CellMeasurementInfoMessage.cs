using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[Message(MessageIdentity.QuavilorUl1CellMeasurementInfoMessage)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new byte[]
	{
		4,
		(byte)23
	}, typeof(QuavilorMessage))]
	[DisplayName("UL1 Cell Measurement Info Message")]
	public class QuavilorUl1CellMeasurementInfoMessage : QuavilorMessage
	{
		private ReadOnlyCollection<IeNeighborCellMeasurement> m_activeCells;
		private ReadOnlyCollection<IeNeighborCellMeasurement> m_identifiedCells;
		private ReadOnlyCollection<IeNeighborCellMeasurement> m_nonIdentifiedCells;
		private ReadOnlyCollection<IeNeighborCellMeasurement> m_detectedCells;
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl1CellMeasurementInfoMessage));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl1CellMeasurementInfoMessage(identity, data);
		}
		protected QuavilorUl1CellMeasurementInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
		public IeTimestamp Timestamp
		{
			get;
			internal set;
		}
		public ushort ActiveCellNum
		{
			get;
			internal set;
		}
		public ushort IdentifiedCellNum
		{
			get;
			internal set;
		}
		public ushort NonIdentifiedCellNum
		{
			get;
			internal set;
		}
		public ushort DetectedCellNum
		{
			get;
			internal set;
		}
		public ReadOnlyCollection<IeNeighborCellMeasurement> ActiveCells
		{
			get
			{
				if (this.m_activeCells == null)
				{
					this.m_activeCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(new List<IeNeighborCellMeasurement>());
				}
				return this.m_activeCells;
			}
			internal set
			{
				this.m_activeCells = value;
			}
		}
		public ReadOnlyCollection<IeNeighborCellMeasurement> IdentifiedCells
		{
			get
			{
				if (this.m_identifiedCells == null)
				{
					this.m_identifiedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(new List<IeNeighborCellMeasurement>());
				}
				return this.m_identifiedCells;
			}
			internal set
			{
				this.m_identifiedCells = value;
			}
		}
		public ReadOnlyCollection<IeNeighborCellMeasurement> NonIdentifiedCells
		{
			get
			{
				if (this.m_nonIdentifiedCells == null)
				{
					this.m_nonIdentifiedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(new List<IeNeighborCellMeasurement>());
				}
				return this.m_nonIdentifiedCells;
			}
			internal set
			{
				this.m_nonIdentifiedCells = value;
			}
		}
		public ReadOnlyCollection<IeNeighborCellMeasurement> DetectedCells
		{
			get
			{
				if (this.m_detectedCells == null)
				{
					this.m_detectedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(new List<IeNeighborCellMeasurement>());
				}
				return this.m_detectedCells;
			}
			internal set
			{
				this.m_detectedCells = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp ieTimestamp = default(IeTimestamp);
			ieTimestamp.Decode(frame, cursor, context);
			this.Timestamp = ieTimestamp;
			this.ActiveCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.IdentifiedCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.NonIdentifiedCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.DetectedCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			List<IeNeighborCellMeasurement> list = new List<IeNeighborCellMeasurement>((this.ActiveCellNum <= 65536) ? ((int)this.ActiveCellNum) : 65536);
			int i = 0;
			while (i < 65536 && i < this.ActiveCellNum)
			{
				IeNeighborCellMeasurement item = default(IeNeighborCellMeasurement);
				item.Decode(frame, cursor, context);
				list.Add(item);
				i++;
			}
			this.ActiveCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(list);
			List<IeNeighborCellMeasurement> list2 = new List<IeNeighborCellMeasurement>((this.IdentifiedCellNum <= 65536) ? ((int)this.IdentifiedCellNum) : 65536);
			int j = 0;
			while (j < 65536 && j < this.IdentifiedCellNum)
			{
				IeNeighborCellMeasurement item2 = default(IeNeighborCellMeasurement);
				item2.Decode(frame, cursor, context);
				list2.Add(item2);
				j++;
			}
			this.IdentifiedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(list2);
			List<IeNeighborCellMeasurement> list3 = new List<IeNeighborCellMeasurement>((this.NonIdentifiedCellNum <= 65536) ? ((int)this.NonIdentifiedCellNum) : 65536);
			for (int k = 0; k < 65536; k++)
			{
				if (k >= (int)this.NonIdentifiedCellNum)
				{
					break;
				}
				IeNeighborCellMeasurement item3 = default(IeNeighborCellMeasurement);
				item3.Decode(frame, cursor, context);
				list3.Add(item3);
			}
			this.NonIdentifiedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(list3);
			List<IeNeighborCellMeasurement> list4 = new List<IeNeighborCellMeasurement>((this.DetectedCellNum <= 65536) ? ((int)this.DetectedCellNum) : 65536);
			for (int l = 0; l < 65536; l++)
			{
				if (l >= (int)this.DetectedCellNum)
				{
					break;
				}
				IeNeighborCellMeasurement item4 = default(IeNeighborCellMeasurement);
				item4.Decode(frame, cursor, context);
				list4.Add(item4);
			}
			this.DetectedCells = new ReadOnlyCollection<IeNeighborCellMeasurement>(list4);
		}
	}
}
