using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDlMapLayerDataBasic
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataBasic ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("CID", ie.Cid);
			formatData.AddField("Layer Index", ie.LayerIndex);
			formatData.AddField("DIUC", ie.Diuc);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataBasic ie)
        {
			return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapLayerDataBasic ie)
        {
            return "DL-MAP User Data - Layer Data Basic";	
        }
    }
}
