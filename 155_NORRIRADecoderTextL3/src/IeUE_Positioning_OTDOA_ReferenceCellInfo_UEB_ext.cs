using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
#pragma warning disable 1591

    // generated, do not edit

    /// <summary>
    /// Methods split off into this static class in order to keep the IE class uncluttered for easier
    /// hand-editing of any of the methods
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalroundTripTimeExtension != null)
            {
                formatData.AddField("roundTripTimeExtension", ie.OptionalroundTripTimeExtension);
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext ie)
        {
            return "UE_Positioning_OTDOA_ReferenceCellInfo_UEB_ext";
        }

    }
#pragma warning restore 1591
}
