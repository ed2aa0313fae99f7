namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellPointer
    {
      	public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeCellPointer ie)
		{
            return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeCellPointer ie)
		{
			return @"Cell Pointer";
		}

		public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeCellPointer ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.BeginIE(@"Local Cell Information");
            {
                formatData.AddField("CellPointerValue", ie.CellPointerValue);
                {
                    formatData.BeginIE("Cell Index");
                    formatData.AddField("ExternalCellIndicator", ie.ExternalCellIndicator);
                    formatData.EndIE();
                }

                CellInformation cellInfo;
                CellTranslation cellTranslation = GetCellTranslation(context);
                if (null != cellTranslation && cellTranslation.TryGetCellInformation(new CellPointer(ie), out cellInfo))
                {
                    formatData.AddField("GALSAREN", cellInfo.Galsaren);
                    formatData.AddField("MNC", cellInfo.Mnc);
                    formatData.AddField("LAC", cellInfo.Lac);
                    formatData.AddField("CELL_ID", cellInfo.CellId);                    
                }
                else
                {
                    formatData.AddComment("No preceding Cell Information message, cannot decode this value.");
                }
            }
            formatData.EndIE();
		}

        public static CellTranslation GetCellTranslation(TextDecoderContext context)
        {
            CellTranslation translation = null;
            DecoderHistoricalState state = context.HistoricalState as DecoderHistoricalState;
            if (null != state)
            {
                translation = state.GetValueOrDefault(DecoderHistoricalValueType.MtrCellTranslation, new CellTranslation()) as CellTranslation;
            }
            return translation;
        }
	}
}
