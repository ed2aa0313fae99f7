using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeGsmFcchDetection
	{
		public static void FormatIE( this NORRIRA.Decoder.Messages.Qualcomm.IeGsmFcchDetection ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("GapStartCfn", ie.GapStartCfn);
			formatData.AddField("GapStartFrameNum", ie.GapStartFrameNum);
			formatData.AddField("GapStartOffset", ie.GapStartOffset);
			formatData.AddField("CarrierArfcn", ie.CarrierArfcn);
			formatData.AddField("AcqStartQsOffset", ie.AcqStartQsOffset);
			formatData.AddField("NumFcchToneDet", ie.NumFcchToneDet);
			formatData.AddField("FcchToneQsOffset", ie.FcchToneQsOffset);
			if(null != ie.OptionalSnrEstimate)
			{
				IeSnrEstimate.FormatIE( ie.OptionalSnrEstimate, formatData, context);
			}
			else if(null != ie.OptionalNO_SNR)
			{
			}
		}
		
		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmFcchDetection ie)
		{
			return String.Empty;
		}
		
		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeGsmFcchDetection ie)
		{
			return "IeGsmFcchDetection";
		}
	}
}
