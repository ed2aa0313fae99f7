namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.DataModel;
	using System;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEUL_TFCFrameInfo
	{
		public static void FormatIE(this Messages.Qualcomm.IeEUL_TFCFrameInfo ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.TFCFrameInfo!= null)
			{
				formatData.BeginArray("TFCFrameInfo", String.Empty);
				foreach (Messages.Qualcomm.IeEUL_TFCFrameInfo.TFCFrameInfoElement IeEUL_TFCFrameInfo_TFCFrameInfoElement in ie.TFCFrameInfo)
				{
					formatData.BeginArrayItem("");
					{
						formatData.AddField("DTX_SLOTS", IeEUL_TFCFrameInfo_TFCFrameInfoElement.DTX_SLOTS);
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		public static string GetValueText(this Messages.Qualcomm.IeEUL_TFCFrameInfo ie)
		{
			return String.Empty;
		}
		
		public static string GetName(this Messages.Qualcomm.IeEUL_TFCFrameInfo ie)
		{
			return "TFCFrameInfo";
		}

		#region Additional operations
		#endregion

	}
}
