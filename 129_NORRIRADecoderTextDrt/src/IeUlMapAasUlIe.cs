namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapAasUlIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasUlIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended UIUC", ie.ExtendedUiuc);
            formatData.AddField("Length", ie.Length);
            formatData.BeginIE(IePermutationType3Bits.GetName(ie.Permutation), IePermutationType3Bits.GetValueText(ie.Permutation));
            IePermutationType3Bits.FormatIE(ie.Permutation, formatData, context);
            formatData.EndIE();
            formatData.AddField("UL_PermBase", ie.UlPermBase);
            formatData.AddField("OFDMA Symbol offset", ie.OfdmaSymbolOffset);
            formatData.AddField("AAS_ZONE length", ie.AasZoneLength);
            formatData.AddField("UL preamble configuration", ie.UlPreambleConfig);
            formatData.AddField("Time-shifted Preamble", ie.TimeShiftedPreamble);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasUlIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAasUlIe ie)
        {
            return "UL-MAP AAS UL IE";
        }
    }
}
