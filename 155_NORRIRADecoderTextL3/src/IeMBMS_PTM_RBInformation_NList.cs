using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PTM_RBInformation_NList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_NList ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-PTM-RBInformation-NList", string.Empty);
                foreach (var __item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text);
                    IeMBMS_PTM_RBInformation_N.FormatIE(__item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_NList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PTM_RBInformation_NList ie)
        {
            return "MBMS_PTM_RBInformation_NList";
        }
    }
}
