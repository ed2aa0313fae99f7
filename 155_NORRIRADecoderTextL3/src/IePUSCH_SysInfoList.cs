using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // PUSCH-SysInfoList 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUSCH_SysInfoList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList ie, FormatData formatData, TextDecoderContext context)
        {
            var listItemFieldName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PUSCH-SysInfoList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfo listItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(listItemFieldName);
                    IePUSCH_SysInfo.FormatIE(listItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList ie)
        {
            return @"PUSCH_SysInfoList";
        }
    }
}
