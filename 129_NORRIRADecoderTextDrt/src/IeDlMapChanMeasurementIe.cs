namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapChanMeasurementIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapChanMeasurementIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ie.Diuc);
            formatData.AddField("Extended DIUC", ie.ExtendedDiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("Channel Number", ie.ChannelNumber);
            formatData.AddField("OFDMA Symbol offset", ie.OfdmaSymbolOffset);
            formatData.AddField("CID", ie.Cid);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapChanMeasurementIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapChanMeasurementIe ie)
        {
            return "DL-MAP Channel Measurement IE";
        }
    }
}
