using System.Text;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalqqualMinEUTRA_WB != null) { formatData.AddField("qqualMinEUTRA-WB", ie.OptionalqqualMinEUTRA_WB); }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEUTRA_FrequencyAndPriorityInfoExtension_vb80ext ie)
        {
            return "EUTRA_FrequencyAndPriorityInfoExtension_vb80ext";
        }
    }
}
