using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("GlobalSystemFrameNo", ie.GlobalSystemFrameNo);
			formatData.AddField("SeRestFlag", ie.SeRestFlag);
			formatData.AddField("BlerCalc", ie.BlerCalc);
			formatData.AddField("SirAdjValue", ie.SirAdjValue);
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1HsdpaOuterLoopCQIContentsVersion1 ie) 
        {
            return "HSDPA OUTER LOOP CQI";
        }
    }
}
