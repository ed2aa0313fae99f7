namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Iu Mode Cell Selection Struct
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIuModeCellSelectionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIuModeCellSelectionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CELL_BAR_QUALIFY_3", ie.CELL_BAR_QUALIFY_3);
            if (ie.Optionalsi13PbcchLocationStruct != null)
            {
                formatData.BeginIE(IeSI13_PBCCH_LOCATION_Struct.GetName(ie.Optionalsi13PbcchLocationStruct), IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.Optionalsi13PbcchLocationStruct));
                ie.Optionalsi13PbcchLocationStruct.FormatIE(formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIuModeCellSelectionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIuModeCellSelectionStruct ie)
        {
            return "Iu Mode Cell Selection Struct";
        }
    }
}
