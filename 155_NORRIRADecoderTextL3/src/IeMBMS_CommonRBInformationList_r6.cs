using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_CommonRBInformationList_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformationList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string textvalue294_temp = String.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-CommonRBInformationList-r6", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformation_r6 elem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(textvalue294_temp);
                    NORRIRA.Decoder.Text.L3.IeMBMS_CommonRBInformation_r6.FormatIE(elem, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformationList_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_CommonRBInformationList_r6 ie)
        {
            return "MBMS_CommonRBInformationList_r6";
        }
    }
}
