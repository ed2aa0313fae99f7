using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using TpMessages = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeCellUpdate_v590ext
    {

        public static void FormatIE(this TpMessages.IeCellUpdate_v590ext ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalestablishmentCause != null)
            {
                var valueStringestablishmentCause = String.Empty;

                valueStringestablishmentCause = String.Format("{0}", EstablishmentCauseTable.Lookup(ie.OptionalestablishmentCause.Value));
                formatData.AddField("establishmentCause", valueStringestablishmentCause);
            }
        }

        public static string GetValueText(this TpMessages.IeCellUpdate_v590ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this TpMessages.IeCellUpdate_v590ext ie)
        {
            return "CellUpdate_v590ext";
        }

    }
}
