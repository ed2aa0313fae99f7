#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

#endregion

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsEhichDlDescription
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEhichDlDescription ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("Primary Scrambling Code",
                                ie.PrimaryScramblingCode);
            formatData.AddField("Channelisation Code",
                                ie.ChannelisationCode);
            formatData.AddField("Signature Sequence",
                                ie.SignatureSequence);
        }

        public static String GetValueText(
            this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEhichDlDescription ie)
        {
            return String.Empty;
        }

        public static String GetName(
            this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsEhichDlDescription ie)
        {
            return "Phy Channel Hs Ehich Dl Description";
        }
    }
}
