namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapPowerControlIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapPowerControlIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("UIUC", ie.Uiuc);
            formatData.AddField("Extended UIUC", ie.ExtendedUiuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("PowerControl*100", ie.PowerControl_x100);
            formatData.AddField("Power Mmnt Frame", ie.PowerMmntFrame);
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapPowerControlIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapPowerControlIe ie)
        {
            return "UL-MAP Power Control IE";
        }
    }
}
