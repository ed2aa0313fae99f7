namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI3_R5_Ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI3_R5_Ext ie, FormatData formatData, TextDecoderContext context)
        {
            // CELL_BAR_QUALIFY_3
            formatData.AddField("CELL_BAR_QUALIFY_3", string.Format("({0}) {1}", ie.CELL_BAR_QUALIFY_3, CBQ3Table.Lookup(ie.CELL_BAR_QUALIFY_3)));
            // IuModeNeighborCellParameters
            if (ie.IuModeNeighborCellParameters != null)
            {
                formatData.BeginArray("Iu Mode Neighbor Cell Parameters", string.Empty);
                foreach (var iuModeNeighborCellParametersStruct in ie.IuModeNeighborCellParameters)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IePSI3_IuModeNeighborCellParametersStruct.FormatIE(iuModeNeighborCellParametersStruct, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // IuModeOnlyNeighborCellParameters
            if (ie.IuModeOnlyNeighborCellParameters != null)
            {
                formatData.BeginArray("Iu Mode Only Neighbor Cell Parameters", string.Empty);
                foreach (var iuModeOnlyNeighborCellParametersStruct in ie.IuModeOnlyNeighborCellParameters)
                {
                    formatData.BeginArrayItem(string.Empty);
                    IePSI3_IuModeOnlyNeighborCellParametersStruct.FormatIE(iuModeOnlyNeighborCellParametersStruct, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI3_R5_Ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI3_R5_Ext ie)
        {
            return "PSI3_R5_Ext";
        }
	}
}
