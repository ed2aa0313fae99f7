using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;
   ///<summary>This class contains Formatting, GetValueText and GetName methods for
   ///Messages.L3EpsLpp.IeGNSS_DataBitsSgnList</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeGNSS_DataBitsSgnList
   {

		///<summary>This method formats the Text.L3EpsLpp.IeGNSS_DataBitsSgnList
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeGNSS_DataBitsSgnList ie,Framework.Text.FormatData formatData,Framework.Text.TextDecoderContext context)
		{
			var strItem_batch=string.Empty;
			if(ie._sequence_1!=null)
			{
				formatData.BeginArray("batch", string.Empty);
				foreach(Messages.IeGNSS_DataBitsSgnElement record in ie._sequence_1)
				{
					formatData.BeginArrayItem(strItem_batch);
					IeGNSS_DataBitsSgnElement.FormatIE(record,formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeGNSS_DataBitsSgnList reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeGNSS_DataBitsSgnList ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeGNSS_DataBitsSgnList reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeGNSS_DataBitsSgnList reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeGNSS_DataBitsSgnList ie)
		{
			return "GNSS_DataBitsSgnList";
		} 
	}
}
