using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeFmsBitmap
	{
		/// <summary>
		/// Formats all fields of the message IeFmsBitmap using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsBitmap ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string receivedMap = "Received Map";

			

			string IeFmsSduReceived = string.Empty;
            if(ie.ReceivedMap !=null)
			{

				formatData.BeginArray(receivedMap, string.Empty);
    	        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeFmsSduReceived ieIeFmsSduReceived in ie.ReceivedMap)
    	        {
    	            formatData.BeginArrayItem(IeFmsSduReceived);
    	            formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeFmsSduReceived.GetName(ieIeFmsSduReceived), NORRIRA.Decoder.Text.Qualcomm.IeFmsSduReceived.GetValueText(ieIeFmsSduReceived));
    	            NORRIRA.Decoder.Text.Qualcomm.IeFmsSduReceived.FormatIE(ieIeFmsSduReceived, formatData, context);
    	            formatData.EndIE();
    	            formatData.EndArrayItem();
    	        }
				formatData.EndArray();
            }
		}


		/// <summary>
		/// No value text defined for message IeFmsBitmap.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsBitmap ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFmsBitmap ie)
		{
			string IeFmsBitmap = "IeFmsBitmap";
			return IeFmsBitmap;
		}
	}
}
