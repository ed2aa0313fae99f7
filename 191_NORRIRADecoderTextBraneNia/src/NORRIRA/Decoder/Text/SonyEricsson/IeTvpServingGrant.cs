#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpServingGrant
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpServingGrant ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Serving Grant",
                                ie.ServingGrant);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpServingGrant ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeTvpServingGrant ie)
        {
            return "Tvp Serving Grant";
        }
    }
}
