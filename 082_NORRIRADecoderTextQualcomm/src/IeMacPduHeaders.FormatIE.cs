using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacPduHeaders
	{
		/// <summary>
		/// Formats all fields of the message IeMacPduHeaders using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeaders ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (null != ie.OptionalMacRachPduHeader)
			{
				formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeMacRachPduHeader.GetName(ie.OptionalMacRachPduHeader), NORRIRA.Decoder.Text.Qualcomm.IeMacRachPduHeader.GetValueText(ie.OptionalMacRachPduHeader));
				NORRIRA.Decoder.Text.Qualcomm.IeMacRachPduHeader.FormatIE(ie.OptionalMacRachPduHeader, formatData, context);
				formatData.EndIE();
			}

            string macPduHeaders = "IeMacPduHeaders";
			string IeMacPduHeader = string.Empty;
            if(null != ie.OptionalMacPduHeaders)
			{

				formatData.BeginArray(macPduHeaders, string.Empty);
    	        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeader ieIeMacPduHeader in ie.OptionalMacPduHeaders)
    	        {
    	            formatData.BeginArrayItem(IeMacPduHeader);
    	            formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeMacPduHeader.GetName(ieIeMacPduHeader), NORRIRA.Decoder.Text.Qualcomm.IeMacPduHeader.GetValueText(ieIeMacPduHeader));
    	            NORRIRA.Decoder.Text.Qualcomm.IeMacPduHeader.FormatIE(ieIeMacPduHeader, formatData, context);
    	            formatData.EndIE();
    	            formatData.EndArrayItem();
    	        }
				formatData.EndArray();
            }
		}


		/// <summary>
		/// No value text defined for message IeMacPduHeaders.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeaders ie)
		{
			return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeaders ie)
		{
			string IeMacPduHeaders = "IeMacPduHeaders";
			return IeMacPduHeaders;
		}
	}
}
