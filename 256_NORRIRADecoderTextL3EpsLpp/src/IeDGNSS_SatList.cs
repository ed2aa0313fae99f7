using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;
   ///<summary>This class contains Formatting, GetValueText and GetName methods for
   ///Messages.L3EpsLpp.IeDGNSS_SatList</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeDGNSS_SatList
   {

		///<summary>This method formats the Text.L3EpsLpp.IeDGNSS_SatList
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeDGNSS_SatList ie,Framework.Text.FormatData formatData,Framework.Text.TextDecoderContext context)
		{
			var strItem_satList=string.Empty;
			if(ie._sequence_1!=null)
			{
				formatData.BeginArray("satList", (string.Empty));
				foreach(Messages.IeDGNSS_CorrectionsElement record in ie._sequence_1)
				{
					formatData.BeginArrayItem(strItem_satList);
					IeDGNSS_CorrectionsElement.FormatIE(record,formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeDGNSS_SatList reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeDGNSS_SatList ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeDGNSS_SatList reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeDGNSS_SatList reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeDGNSS_SatList ie)
		{
			return "DGNSS_SatList";
		} 
	}
}
