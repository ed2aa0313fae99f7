namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeNeighbour_v390ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNeighbour_v390ext ie, FormatData formatData, TextDecoderContext context)
        {
            string fieldValue = string.Empty;
            if (ie._choice_2 == 0)
            {
                fieldValue = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                fieldValue = "tdd";
            }
            else
            {
                fieldValue = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", fieldValue);

            if (ie.OptionalfddfrequencyInfo != null)
            {
                formatData.BeginIE("frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfddfrequencyInfo));
                IeFrequencyInfo.FormatIE(ie.OptionalfddfrequencyInfo, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNeighbour_v390ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNeighbour_v390ext ie)
        {
            return "Neighbour_v390ext";
        }
    }
}
