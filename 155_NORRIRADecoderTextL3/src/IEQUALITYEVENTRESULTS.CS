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
    public static partial class IeQualityEventResults
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityEventResults ie, FormatData formatData, TextDecoderContext context)
        {
            /// SequenceOfComponentarray
            string itemString = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("QualityEventResults", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeTransportChannelIdentity component in ie._sequence_1)
                {
                    /// IntegerTypeWithRange
                    itemString = string.Format("{0}", component.TransportChannelIdentity);

                    formatData.BeginArrayItem(itemString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityEventResults ie)
        {
            string valueString = string.Empty;

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityEventResults ie)
        {
            return "QualityEventResults";
        }

    }
}
