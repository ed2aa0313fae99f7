using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGeranNeighborCellRelectionInformation
	{
		private IeCellSelectionGeranReselectionParameters m_geranParameters;

		public IeCellSelectionGeranReselectionParameters GeranParameters
		{
			get
			{
				return m_geranParameters;
			}
			internal set
			{
				m_geranParameters = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeCellSelectionGeranReselectionParameters ieCellSelectionGeranReselectionParameters = new IeCellSelectionGeranReselectionParameters();
			ieCellSelectionGeranReselectionParameters.Decode(frame, cursor, context);
			GeranParameters = ieCellSelectionGeranReselectionParameters;
		}
	}
}
