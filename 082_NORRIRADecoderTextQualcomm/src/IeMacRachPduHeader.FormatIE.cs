using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRachPduHeader
	{
		/// <summary>
		/// Formats all fields of the message IeMacRachPduHeader using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachPduHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			NORRIRA.Decoder.Text.Qualcomm.IeMacRachEtRapidSubHeader.FormatIE(ie.RachEtRapidSubHeader, formatData, context);

            string macrachetrbbiSubHeaders = "Mac Rach Etrrbi Sub Headers";
			string IeMacRachEtrrbiSubHeader = string.Empty;
            if(ie.OptionalMacRachEtrrbiSubHeaders !=null)
			{

				formatData.BeginArray(macrachetrbbiSubHeaders, string.Empty);
    	        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeMacRachEtrrbiSubHeader ieIeMacRachEtrrbiSubHeader in ie.OptionalMacRachEtrrbiSubHeaders)
    	        {
    	            formatData.BeginArrayItem(IeMacRachEtrrbiSubHeader);
    	            formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeMacRachEtrrbiSubHeader.GetName(ieIeMacRachEtrrbiSubHeader), NORRIRA.Decoder.Text.Qualcomm.IeMacRachEtrrbiSubHeader.GetValueText(ieIeMacRachEtrrbiSubHeader));
    	            NORRIRA.Decoder.Text.Qualcomm.IeMacRachEtrrbiSubHeader.FormatIE(ieIeMacRachEtrrbiSubHeader, formatData, context);
    	            formatData.EndIE();
    	            formatData.EndArrayItem();
    	        }
				formatData.EndArray();
            }

            string macRachRars = "Mac Rach Rars";
			string IeMacRachRar = string.Empty;
            if(ie.MacRachRars !=null)
			{

				formatData.BeginArray(macRachRars, string.Empty);
    	        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeMacRachRar ieIeMacRachRar in ie.MacRachRars)
    	        {
    	            formatData.BeginArrayItem(IeMacRachRar);
    	            formatData.BeginIE(NORRIRA.Decoder.Text.Qualcomm.IeMacRachRar.GetName(ieIeMacRachRar), NORRIRA.Decoder.Text.Qualcomm.IeMacRachRar.GetValueText(ieIeMacRachRar));
    	            NORRIRA.Decoder.Text.Qualcomm.IeMacRachRar.FormatIE(ieIeMacRachRar, formatData, context);
    	            formatData.EndIE();
    	            formatData.EndArrayItem();
    	        }
				formatData.EndArray();
            }
		}


		/// <summary>
		/// No value text defined for message IeMacRachPduHeader.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachPduHeader ie)
		{
			return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacRachPduHeader ie)
		{
			string IeMacRachPduHeader = "IeMacRachPduHeader";
			return IeMacRachPduHeader;
		}
	}
}
