namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using System.CodeDom.Compiler;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapMbsMapIe
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMbsMapIe ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("DIUC", ie.Diuc);
            formatData.AddField("Extended-2 DIUC", ie.Extended2Diuc);
            formatData.AddField("Length", ie.Length);
            formatData.AddField("MBS_ZONEID", ie.MbsZoneId);
            formatData.BeginIE(IeDlMapMacroDivDataUnion.GetName(ie.MacroDivData), IeDlMapMacroDivDataUnion.GetValueText(ie.MacroDivData));
            IeDlMapMacroDivDataUnion.FormatIE(ie.MacroDivData, formatData, context);
            formatData.EndIE();
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMbsMapIe ie)
        {
            return String.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMbsMapIe ie)
        {
            return "DL-MAP MBS-MAP IE";
        }
    }
}
