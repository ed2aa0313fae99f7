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
    public static class IeEhichInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IeEhichInfo ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (ie.OptionalContainsData != null)
            {
                formatData.AddField("Signature Sequence",
                                    ie.OptionalContainsData.SignatureSequence);
                formatData.AddField("Channelisation Code",
                                    ie.OptionalContainsData.ChannelisationCode);
            }
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IeEhichInfo ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IeEhichInfo ie)
        {
            return "Ehich Info";
        }
    }
}
