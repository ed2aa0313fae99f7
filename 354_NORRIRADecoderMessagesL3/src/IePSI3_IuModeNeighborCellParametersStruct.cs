using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IePSI3_IuModeNeighborCellParametersStruct
	{
		private ReadOnlyCollection<ParamsElement> m_params;

		public byte NUMBER_OF_REMAINING_CELLS
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<ParamsElement> Params
		{
			get {
				if (m_params == null) {
					m_params = new ReadOnlyCollection<ParamsElement>(new List<ParamsElement>());
				}
				return m_params;
			}
			internal set { m_params = value; }
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NUMBER_OF_REMAINING_CELLS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			int sizeParams = NUMBER_OF_REMAINING_CELLS > 16 ? 16 : NUMBER_OF_REMAINING_CELLS;
			List<ParamsElement> tmpParams = new List<ParamsElement>(sizeParams);
			
			for (int i = 0; i < 16 && i < NUMBER_OF_REMAINING_CELLS; i++) {
				ParamsElement tmp = new ParamsElement();
				tmp.Decode(frame, cursor, context);
				tmpParams.Add(tmp);
			}
			
			Params = new ReadOnlyCollection<ParamsElement>(tmpParams);
		}

		#region Embedded Classes
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
		public class ParamsElement
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
			public class TagPARAM
			{
				public IeCCO_IuModeCellSelectionParameters cellParams
				{
					get;
					internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeCCO_IuModeCellSelectionParameters tmpCellParams = new IeCCO_IuModeCellSelectionParameters();
					tmpCellParams.Decode(frame, cursor, context);
					cellParams = tmpCellParams;
				}


			}
			
			public TagPARAM OptionalPARAM
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
					TagPARAM tmpOptionalPARAM = new TagPARAM();
					tmpOptionalPARAM.Decode(frame, cursor, context);
					OptionalPARAM = tmpOptionalPARAM;
				}
			}


		}
		
		#endregion
	}
}
