namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using TableLookup=NORRIRA.Decoder.Text.L3.Tables.CBQ3Table;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCO_IuModeCellSelectionParameters
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeCellSelectionParameters ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("CELL_BAR_QUALIFY_3", string.Format("({0}) {1}",ie.CELL_BAR_QUALIFY_3,TableLookup.Lookup(ie.CELL_BAR_QUALIFY_3)));
                if((ie.Optionalsi13AltLocation != null))
                {
                    formatData.BeginIE("SI13Alt PBCCH Location", IeSI13_PBCCH_LOCATION_Struct.GetValueText(ie.Optionalsi13AltLocation));
                    IeSI13_PBCCH_LOCATION_Struct.FormatIE(ie.Optionalsi13AltLocation, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeCellSelectionParameters ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCCO_IuModeCellSelectionParameters ie)
            {
                return "Iu Mode Cell Selection Parameters";
            }
    }
}
