using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLCS_LocationUpdate
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdate ie, FormatData formatData, TextDecoderContext context)
		{
			var firstArrayItem = string.Empty;
			if(ie.data != null)
			{
				formatData.BeginArray("data", string.Empty); 
				foreach(var arrayItem in ie.data)
				{
					formatData.BeginArrayItem(firstArrayItem);
					if(arrayItem.OptionalreferenceNumber!=null)
					{
						formatData.BeginIE(arrayItem.OptionalreferenceNumber.GetName(), arrayItem.OptionalreferenceNumber.GetValueText());
						arrayItem.OptionalreferenceNumber.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionaladdLocationEstimate!=null)
					{
						formatData.BeginIE(arrayItem.OptionaladdLocationEstimate.GetName(), arrayItem.OptionaladdLocationEstimate.GetValueText());
						arrayItem.OptionaladdLocationEstimate.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalvelocityEstimate!=null)
					{
						formatData.BeginIE(arrayItem.OptionalvelocityEstimate.GetName(), arrayItem.OptionalvelocityEstimate.GetValueText());
						arrayItem.OptionalvelocityEstimate.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionalsequenceNumber!=null)
					{
						formatData.BeginIE(arrayItem.OptionalsequenceNumber.GetName(), arrayItem.OptionalsequenceNumber.GetValueText());
						arrayItem.OptionalsequenceNumber.FormatIE(formatData, context);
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

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdate ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationUpdate ie)
		{
            return "LCS Location Update Argument";
		}
	}
}
