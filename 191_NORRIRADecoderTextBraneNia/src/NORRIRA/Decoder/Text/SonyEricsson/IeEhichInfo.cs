#region Using Directives

using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SonyEricsson;
using NORRIRA.Decoder.Text.SonyEricsson.Tables;

#endregion

namespace NORRIRA.Decoder.Text.SonyEricsson
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IeEhichInfo
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeEhichInfo ie,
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
            this NORRIRA.Decoder.Messages.SonyEricsson.IeEhichInfo ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.SonyEricsson.IeEhichInfo ie)
        {
            return "Ehich Info";
        }
    }
}
