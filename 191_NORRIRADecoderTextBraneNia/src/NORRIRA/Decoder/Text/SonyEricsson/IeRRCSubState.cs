#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Linq;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCSubState
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("RRC SubState",
                                string.Format("{0} - {1}",
                                              ie.RrcSubState,
                                              RRCSubStateTypeTable.Lookup(
                                                  ie.RrcSubState)));
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeRRCSubState ie)
        {
            return "RRC SubState";
        }
    }
}
