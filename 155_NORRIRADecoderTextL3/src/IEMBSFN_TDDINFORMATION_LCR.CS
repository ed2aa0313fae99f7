#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeMBSFN_TDDInformation_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDDInformation_LCR ie, FormatData formatData, TextDecoderContext context)
        {
            /// SequenceOfComponentarray
            string itemString = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBSFN-TDDInformation-LCR", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBSFN_TDDTimeSlotInfo_LCR component in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemString);
                    IeMBSFN_TDDTimeSlotInfo_LCR.FormatIE(component, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDDInformation_LCR ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFN_TDDInformation_LCR ie)
        {
            return "MBSFN_TDDInformation_LCR";
        }

    }
}
