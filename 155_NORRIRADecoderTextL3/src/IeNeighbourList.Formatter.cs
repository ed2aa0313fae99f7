namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbourList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNeighbourList ie,
            NORRIRA.Decoder.Framework.Text.FormatData formatData,
            NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#line default
#line hidden
            string _sequence_1_index = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("NeighbourList", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeNeighbour ie1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_sequence_1_index);
                    IeNeighbour.FormatIE(ie1, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNeighbourList ie)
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
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNeighbourList ie)
        {
            return "NeighbourList";
        }

    }
}
