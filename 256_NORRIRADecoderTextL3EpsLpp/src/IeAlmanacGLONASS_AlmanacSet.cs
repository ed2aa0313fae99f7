using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
	using Messages = NORRIRA.Decoder.Messages.L3EpsLpp;
   ///<summary>This class contains Formatting, GetValueText and GetName methods for
   ///Messages.L3EpsLpp.IeAlmanacGLONASS_AlmanacSet</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeAlmanacGLONASS_AlmanacSet
   {

		///<summary>This method formats the Text.L3EpsLpp.IeAlmanacGLONASS_AlmanacSet
		///reference object given as input. The formatted output strings are
		///appended to the FormatData given as input.</summary>
		///<param name="formatData">The output filter object, containing the
		///formatted output.</param>
		///<param name="context">The context object for this decoding session</param>
		///<param name="ie">The reference object to be formatted</param>
		public static void FormatIE(this Messages.IeAlmanacGLONASS_AlmanacSet ie,Framework.Text.FormatData formatData,Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("gloAlm-NA", (ie.gloAlm_NA));
			formatData.AddField("gloAlmnA", (ie.gloAlmnA));
			formatData.AddField("gloAlmHA", (ie.gloAlmHA));
			formatData.AddField("gloAlmLambdaA", (ie.gloAlmLambdaA));
			formatData.AddField("gloAlmtlambdaA", (ie.gloAlmtlambdaA));
			formatData.AddField("gloAlmDeltaIa", (ie.gloAlmDeltaIa));
			formatData.AddField("gloAlmDeltaTA", (ie.gloAlmDeltaTA));
			formatData.AddField("gloAlmDeltaTdotA", (ie.gloAlmDeltaTdotA));
			formatData.AddField("gloAlmEpsilonA", (ie.gloAlmEpsilonA));
			formatData.AddField("gloAlmOmegaA", (ie.gloAlmOmegaA));
			formatData.AddField("gloAlmTauA", (ie.gloAlmTauA));
			formatData.AddField("gloAlmCA", (ie.gloAlmCA));
			if(ie.OptionalgloAlmMA!=null)
			{
				var sb = new StringBuilder();
				if(ie.OptionalgloAlmMA._BitStringArray_gloAlmMA!=null)
				{
					foreach(byte record in ie.OptionalgloAlmMA._BitStringArray_gloAlmMA)
					{
						sb.Append(string.Format("{0}", record));
					}
				}
				var strArray_gloAlmMA=sb.ToString();
				var strItem_gloAlmMA=string.Empty;
				if(ie.OptionalgloAlmMA._BitStringArray_gloAlmMA!=null)
				{
					formatData.BeginArray("gloAlmMA", (strArray_gloAlmMA));
					foreach(byte record in ie.OptionalgloAlmMA._BitStringArray_gloAlmMA)
					{
						strItem_gloAlmMA=string.Format("{0}", record);
						formatData.BeginArrayItem(strItem_gloAlmMA);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			if(ie.OptionalExtension!=null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData, context);
			}
		}

		///<summary>This method returns the value text of the
		///Text.L3EpsLpp.IeAlmanacGLONASS_AlmanacSet reference object given as input.</summary>
		///<param name="ie">The reference object, whose value text is returned.</param>
		///<returns>The formatted value text string.</returns>
		public static string GetValueText(this Messages.IeAlmanacGLONASS_AlmanacSet ie)
		{
			return string.Empty;
		}

		///<summary>This method returns the name of the
		///Messages.L3EpsLpp.IeAlmanacGLONASS_AlmanacSet reference object given as input.</summary>
		///<param name="ie">The Text.L3EpsLpp.IeAlmanacGLONASS_AlmanacSet reference object</param>
		///<returns>The name of the reference object</returns>
		public static string GetName(this Messages.IeAlmanacGLONASS_AlmanacSet ie)
		{
			return "AlmanacGLONASS_AlmanacSet";
		} 
	}
}
