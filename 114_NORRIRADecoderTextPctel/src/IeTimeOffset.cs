using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeOffset
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeTimeOffset ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (null != ie.OptionalMode) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeTimeOffsetMode.GetName(ie.OptionalMode), NORRIRA.Decoder.Text.Pctel.IeTimeOffsetMode.GetValueText(ie.OptionalMode)); NORRIRA.Decoder.Text.Pctel.IeTimeOffsetMode.FormatIE(ie.OptionalMode, formatData, context); formatData.EndIE(); }
            if (null != ie.OptionalOffset) { formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.GetName(ie.OptionalOffset), String.Format("Offset {0}", ie.OptionalOffset.Value)); NORRIRA.Decoder.Text.Pctel.IeAsn1DerInteger.FormatIE(ie.OptionalOffset, formatData, context); formatData.EndIE(); }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeTimeOffset ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeTimeOffset ie)
        {
            return "Time Offset";
        }

    }
}
