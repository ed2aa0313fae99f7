using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLCS_LocationUpdateRes
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdateRes ie, FormatData formatData, TextDecoderContext context)
		{
			var firstArrayItem = string.Empty;
			if(ie.data != null)
			{
				formatData.BeginArray("data", string.Empty); 
				foreach(var arrayItem in ie.data)
				{
					formatData.BeginArrayItem(firstArrayItem);
					if(arrayItem.OptionalterminationCause!=null)
					{
						formatData.BeginIE(arrayItem.OptionalterminationCause.GetName(), arrayItem.OptionalterminationCause.GetValueText());
						arrayItem.OptionalterminationCause.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalINVALID!=null)
					{
						formatData.AddField("Len", arrayItem.OptionalINVALID.Len);
						if(arrayItem.OptionalINVALID.OptionalparameterData!=null)
						{
							formatData.BeginIE(arrayItem.OptionalINVALID.OptionalparameterData.GetName(), arrayItem.OptionalINVALID.OptionalparameterData.GetValueText());
							arrayItem.OptionalINVALID.OptionalparameterData.FormatIE(formatData, context);
							formatData.EndIE();
						}
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdateRes ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdateRes ie)
		{
            return "Location Update Res";
		}
	}
}
