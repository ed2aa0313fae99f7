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
    public static partial class IeMBMS_PhyChInformationList_IMB384
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_IMB384 ie, FormatData formatData, TextDecoderContext context)
        {
            /// SequenceOfComponentarray
            string itemString = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-PhyChInformationList-IMB384", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_IMB384 component in ie._sequence_1)
                {
                    formatData.BeginArrayItem(itemString);
                    IeMBMS_PhyChInformation_IMB384.FormatIE(component, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_IMB384 ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_IMB384 ie)
        {
            return "MBMS_PhyChInformationList_IMB384";
        }

    }
}
