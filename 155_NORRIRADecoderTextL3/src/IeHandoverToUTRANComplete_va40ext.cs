using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeHandoverToUTRANComplete_va40ext
    {

        public static void FormatIE(this TpMessages.IeHandoverToUTRANComplete_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalloggedMeasAvailable != null)
            {
                formatData.BeginIE("loggedMeasAvailable: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedMeasAvailable));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedMeasAvailable, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this TpMessages.IeHandoverToUTRANComplete_va40ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeHandoverToUTRANComplete_va40ext ie)
        {
            return "HandoverToUTRANComplete_va40ext";
        }

    }
}
