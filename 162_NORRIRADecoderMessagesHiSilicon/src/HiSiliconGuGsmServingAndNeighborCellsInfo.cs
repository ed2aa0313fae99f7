using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)64531)]
	[DisplayName("GSM Serving and Neighbor Cells Info")]
	[MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
	[ParentMessage(22340920, typeof(HiSiliconReportedDataMessage))]
	public class HiSiliconGuGsmServingAndNeighborCellsInfo : HiSiliconReportedDataMessage
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborCellInfo> m_neighborCells;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmServingAndNeighborCellsInfo));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconGuGsmServingAndNeighborCellsInfo(identity, data);
		}

		protected HiSiliconGuGsmServingAndNeighborCellsInfo(MessageIdentity identity, Frame data): base(identity, data)
		{
		}

		
		private IeGsmServingCellInfo m_servingCell;
		

		public IeGsmServingCellInfo ServingCell
		{
			get{
				return m_servingCell;}
			internal set{
				m_servingCell = value;}
		}

		private uint m_neighborCellCount;
		

		public uint NeighborCellCount
		{
			get{
				return m_neighborCellCount;}
			internal set{
				m_neighborCellCount = value;}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborCellInfo> NeighborCells
		{
			get{
				if(m_neighborCells == null){
					m_neighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborCellInfo>(new List<IeGsmNeighborCellInfo>());}
				return m_neighborCells;}
			internal set{
				m_neighborCells = value;}
		}

		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeGsmServingCellInfo servingCell = new IeGsmServingCellInfo();
			servingCell.Decode(frame, cursor, context);
			ServingCell = servingCell;
			NeighborCellCount = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			List<IeGsmNeighborCellInfo> list = new List<IeGsmNeighborCellInfo>();
			for(int i = 0;(long)(ulong)NeighborCellCount > i;i++){IeGsmNeighborCellInfo ieGsmNeighborCellInfo = new IeGsmNeighborCellInfo();ieGsmNeighborCellInfo.Decode(frame, cursor, context);list.Add(ieGsmNeighborCellInfo);}NeighborCells = new System.Collections.ObjectModel.ReadOnlyCollection<IeGsmNeighborCellInfo>(list);}
	}
}
