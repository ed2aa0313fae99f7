using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI10_InfoField
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI10_InfoField ie, FormatData formatData, TextDecoderContext context)
        {
            string arrayIndex = string.Empty;
            if (ie.nextFrequency != null)
            {
                formatData.BeginArray("nextFrequency", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeSI10_DifferentialCellInfo item in ie.nextFrequency)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.BeginIE(IeSI10_DifferentialCellInfo.GetName(item), IeSI10_DifferentialCellInfo.GetValueText(item));
                    IeSI10_DifferentialCellInfo.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI10_InfoField ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSI10_InfoField ie)
        {
            String output = "SI10_InfoField";
            return output;

        }
    }
}
