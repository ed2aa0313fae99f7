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
    public static class IeRrcProtErr
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeRrcProtErr ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Cause",
                                string.Format("{0} - {1}",
                                              ie.Cause,
                                              RrcProtErrCauseTypeTable.Lookup(
                                                  ie.Cause)));
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeRrcProtErr ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeRrcProtErr ie)
        {
            return "Rrc Prot Err";
        }
    }
}
