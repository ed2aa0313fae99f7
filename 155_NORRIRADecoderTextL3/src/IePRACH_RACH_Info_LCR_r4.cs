using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_RACH_Info_LCR_r4
    {
        public static void FormatIE(this Decoder.Messages.L3.IePRACH_RACH_Info_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("sync-UL-Info", IeSYNC_UL_Info_r4.GetValueText(ie.sync_UL_Info));
            IeSYNC_UL_Info_r4.FormatIE(ie.sync_UL_Info, formatData, context);
            formatData.EndIE();
            string arrayItemValueText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("prach-DefinitionList", string.Empty);
                foreach (Decoder.Messages.L3.IePRACH_Definition_LCR_r4 arrayItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(arrayItemValueText);
                    IePRACH_Definition_LCR_r4.FormatIE(arrayItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IePRACH_RACH_Info_LCR_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IePRACH_RACH_Info_LCR_r4 ie)
        {
            return "PRACH_RACH_Info_LCR_r4";
        }
    }
}
