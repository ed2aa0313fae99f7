using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLteNeighborCellRelectionInformation
	{
		private IeRrcCellSelectionInfo m_cellSelectionParameters;

		private IeRrcCellSelectionLteReselectionSystemParameters m_neighborCellReselectionParameters;

		public IeRrcCellSelectionInfo CellSelectionParameters
		{
			get
			{
				return m_cellSelectionParameters;
			}
			internal set
			{
				m_cellSelectionParameters = value;
			}
		}

		public IeRrcCellSelectionLteReselectionSystemParameters NeighborCellReselectionParameters
		{
			get
			{
				return m_neighborCellReselectionParameters;
			}
			internal set
			{
				m_neighborCellReselectionParameters = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeRrcCellSelectionInfo ieRrcCellSelectionInfo = new IeRrcCellSelectionInfo();
			ieRrcCellSelectionInfo.Decode(frame, cursor, context);
			CellSelectionParameters = ieRrcCellSelectionInfo;
			IeRrcCellSelectionLteReselectionSystemParameters ieRrcCellSelectionLteReselectionSystemParameters = new IeRrcCellSelectionLteReselectionSystemParameters();
			ieRrcCellSelectionLteReselectionSystemParameters.Decode(frame, cursor, context);
			NeighborCellReselectionParameters = ieRrcCellSelectionLteReselectionSystemParameters;
		}
	}
}
