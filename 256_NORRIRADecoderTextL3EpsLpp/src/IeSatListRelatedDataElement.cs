using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages=NORRIRA.Decoder.Messages.L3EpsLpp;
	///<summary>This class contains Formatting, GetValueText and GetName methods for
	///Messages.L3EpsLpp.IeSatListRelatedDataElement</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSatListRelatedDataElement
   {

		///<summary>This method formats the Text.L3EpsLpp.IeSatListRelatedDataElement
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeSatListRelatedDataElement ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
				IeSV_ID.FormatIE(ie.svID,formatData, context);
			formatData.EndIE();
			StringBuilder sb=new StringBuilder();
			if(ie._BitStringArray_iod!=null)
			{
				foreach(byte record in ie._BitStringArray_iod)
				{
					sb.Append(string.Format("{0}", record));
				}
			}
			var strArray_iod=sb.ToString();
			var strItem_iod=string.Empty;
			if(ie._BitStringArray_iod!=null)
			{
				formatData.BeginArray("iodArray", strArray_iod);
				foreach(byte record in ie._BitStringArray_iod)
				{
					strItem_iod=string.Format("{0}", record);
					formatData.BeginArrayItem(strItem_iod);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			if(ie.OptionalclockModelID.HasValue)
			{
				formatData.AddField("clockModelID", (ie.OptionalclockModelID));
			}
			if(ie.OptionalorbitModelID.HasValue)
			{
				formatData.AddField("inOrbitModelID", (ie.OptionalorbitModelID));
			}
			if(ie.OptionalExtension!=null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData, context);
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeSatListRelatedDataElement reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeSatListRelatedDataElement ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeSatListRelatedDataElement reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeSatListRelatedDataElement reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeSatListRelatedDataElement ie)
		{
			return "SatListRelatedDataElement";
		} 
	}
}
