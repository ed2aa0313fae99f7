namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_NeighbourCellList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden
            string _sequence_1_index = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("UE-Positioning-OTDOA-NeighbourCellList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellInfo ie1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_1_index);
                    IeUE_Positioning_OTDOA_NeighbourCellInfo.FormatIE(ie1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList ie)
        {
#line default
#line hidden

            string txt = string.Empty;

#line default
#line hidden

#line default
#line hidden

            return txt;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_NeighbourCellList ie)
        {
            return "UE_Positioning_OTDOA_NeighbourCellList";
        }

    }
}
