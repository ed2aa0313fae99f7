using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages=NORRIRA.Decoder.Messages.L3EpsLpp;
	///<summary>This class contains Formatting, GetValueText and GetName methods for
	///Messages.L3EpsLpp.IeAlmanacECEF_SBAS_AlmanacSet</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAlmanacECEF_SBAS_AlmanacSet
   {

		///<summary>This method formats the Text.L3EpsLpp.IeAlmanacECEF_SBAS_AlmanacSet
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeAlmanacECEF_SBAS_AlmanacSet ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("sbasAlmDataID", (ie.sbasAlmDataID));
			formatData.BeginIE("svID", IeSV_ID.GetValueText(ie.svID));
				IeSV_ID.FormatIE(ie.svID,formatData, context);
			formatData.EndIE();
			StringBuilder sb=new StringBuilder();
			if(ie._BitStringArray_sbasAlmHealth!=null)
			{
				foreach(byte record in ie._BitStringArray_sbasAlmHealth)
				{
					sb.Append(string.Format("{0}", record));
				}
			}
			var strArray_sbasAlmHealth=sb.ToString();
			var strItem_sbasAlmHealthArray=string.Empty;
			if(ie._BitStringArray_sbasAlmHealth!=null)
			{
				formatData.BeginArray("sbasAlmHealthArray", strArray_sbasAlmHealth);
				foreach(byte record in ie._BitStringArray_sbasAlmHealth)
				{
					strItem_sbasAlmHealthArray=string.Format("{0}", record);
					formatData.BeginArrayItem(strItem_sbasAlmHealthArray);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("sbasAlmXg", (ie.sbasAlmXg));
			formatData.AddField("sbasAlmYg", (ie.sbasAlmYg));
			formatData.AddField("sbasAlmZg", (ie.sbasAlmZg));
			formatData.AddField("sbasAlmXgdot", (ie.sbasAlmXgdot));
			formatData.AddField("sbasAlmYgDot", (ie.sbasAlmYgDot));
			formatData.AddField("sbasAlmZgDot", (ie.sbasAlmZgDot));
			formatData.AddField("sbasAlmTo", (ie.sbasAlmTo));
			if(ie.OptionalExtension!=null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData, context);
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeAlmanacECEF_SBAS_AlmanacSet reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeAlmanacECEF_SBAS_AlmanacSet ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeAlmanacECEF_SBAS_AlmanacSet reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeAlmanacECEF_SBAS_AlmanacSet reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeAlmanacECEF_SBAS_AlmanacSet ie)
		{
			return "AlmanacECEF_SBAS_AlmanacSet";
		} 
	}
}
