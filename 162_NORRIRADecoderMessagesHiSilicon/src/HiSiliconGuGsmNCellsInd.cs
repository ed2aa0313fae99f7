namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.ComponentModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.IdentityRepository;

	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[MessageAttribute((MessageIdentity)(64522))]
	[ParentMessageAttribute((MessageIdentityValue)(22327320), typeof(HiSiliconReportedDataMessage))]
	[DisplayName("GSM NCells Data")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	public class HiSiliconGuGsmNCellsInd : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmNCellsInd));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuGsmNCellsInd(identity, data);
		}
		protected HiSiliconGuGsmNCellsInd(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		private byte m_reportType;
		public byte ReportType
		{
			get { return m_reportType; }
			internal set { m_reportType = value; }
		}
		private ushort m_cellNumber;
		public ushort CellNumber
		{
			get { return m_cellNumber; }
			internal set { m_cellNumber = value; }
		}
		private ReadOnlyCollection<IeWasGNcellList> m_wasGNcell;
		public ReadOnlyCollection<IeWasGNcellList> WasGNcell
		{
			get
			{
				if ((m_wasGNcell == null))
				{
					m_wasGNcell = new ReadOnlyCollection<IeWasGNcellList>(new List<IeWasGNcellList>());
				}
				return m_wasGNcell;
			}
			internal set { m_wasGNcell = value; }
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			cursor.Move(8);
			ReportType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if ((this.ReportType > 2))
			{
				context.AddRangeFaultWarning("ReportType inva..", ReportType, "..OrQosPriorityRatio", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			CellNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (CellNumber > 255)
			{
				context.AddRangeFaultWarning("Overflow", CellNumber, "bits", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			List<IeWasGNcellList> WasGNcell_LIST;
			int WasGNcell_LIST_index;
			WasGNcell_LIST = new List<IeWasGNcellList>((int)((CellNumber < 255) ? CellNumber : 255));
			for (WasGNcell_LIST_index = 0; ((WasGNcell_LIST_index < 255) 
						&& (WasGNcell_LIST_index < CellNumber)); WasGNcell_LIST_index = (WasGNcell_LIST_index + 1))
			{
				IeWasGNcellList _tmpf;
				_tmpf = new IeWasGNcellList();
				_tmpf.Decode(frame, cursor, context);
				WasGNcell_LIST.Add(_tmpf);
			}
			WasGNcell = new ReadOnlyCollection<IeWasGNcellList>(WasGNcell_LIST);
		}
	}
}
