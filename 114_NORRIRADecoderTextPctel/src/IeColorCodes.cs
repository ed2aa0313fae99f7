using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeColorCodes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeColorCodes
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodes ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalStatus),
                    String.Format(
                        "Status {0}",
                        StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                ie.OptionalStatus.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalColorCode != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalColorCode),
                    String.Format(
                        "Color Code {0}",
                        ie.OptionalColorCode.Value));
                ie.OptionalColorCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCToI != null)
            {
                formatData.BeginIE(
                    IeSampledValue.GetName(ie.OptionalCToI),
                    IeSampledValue.GetValueText(ie.OptionalCToI));
                ie.OptionalCToI.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalHrToA != null)
            {
                formatData.BeginIE(
                    IeSampledValue.GetName(ie.OptionalHrToA),
                    IeSampledValue.GetValueText(ie.OptionalHrToA));
                ie.OptionalHrToA.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMessageDataBlockList != null)
            {
                formatData.BeginIE(
                    IeMessageDataBlockSequence.GetName(ie.OptionalMessageDataBlockList),
                    IeMessageDataBlockSequence.GetValueText(ie.OptionalMessageDataBlockList));
                ie.OptionalMessageDataBlockList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodes ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeColorCodes ie)
        {
            return "Color Codes";
        }
    }
}
