using System;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyChannelHsErgchDlDescription {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsErgchDlDescription ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("PSC", ie.PrimaryScramblingCode);
            formatData.AddField("Signature Sequence", ie.SignatureSequence);
            formatData.AddField("RG Combination Index", ie.RgCombinationIndex);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsErgchDlDescription ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelHsErgchDlDescription ie) {
            return "PHY Channel HS-ERGCH DL Description";
        }
    }
}
