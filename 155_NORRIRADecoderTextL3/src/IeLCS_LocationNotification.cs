using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLCS_LocationNotification
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationNotification ie, FormatData formatData, TextDecoderContext context)
		{
			var firstArrayItem = string.Empty;
			if(ie.data != null)
			{
				formatData.BeginArray("data", string.Empty); 
				foreach(var arrayItem in ie.data)
				{
					formatData.BeginArrayItem(firstArrayItem);
					if(arrayItem.OptionalnotificationType!=null)
					{
						formatData.BeginIE(arrayItem.OptionalnotificationType.GetName(), arrayItem.OptionalnotificationType.GetValueText());
						arrayItem.OptionalnotificationType.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallocationType!=null)
					{
						formatData.BeginIE(arrayItem.OptionallocationType.GetName(), arrayItem.OptionallocationType.GetValueText());
						arrayItem.OptionallocationType.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsClientExternalID!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsClientExternalID.GetName(), arrayItem.OptionallcsClientExternalID.GetValueText());
						arrayItem.OptionallcsClientExternalID.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsClientName!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsClientName.GetName(), arrayItem.OptionallcsClientName.GetValueText());
						arrayItem.OptionallcsClientName.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsRequestorID!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsRequestorID.GetName(), arrayItem.OptionallcsRequestorID.GetValueText());
						arrayItem.OptionallcsRequestorID.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsCodeword!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsCodeword.GetName(), arrayItem.OptionallcsCodeword.GetValueText());
						arrayItem.OptionallcsCodeword.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if(arrayItem.OptionallcsServiceTypeID!=null)
					{
						formatData.BeginIE(arrayItem.OptionallcsServiceTypeID.GetName(), arrayItem.OptionallcsServiceTypeID.GetValueText());
						arrayItem.OptionallcsServiceTypeID.FormatIE(formatData, context);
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

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationNotification ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLCS_LocationNotification ie)
		{
            return "LCS Location Notification";
		}
	}
}
