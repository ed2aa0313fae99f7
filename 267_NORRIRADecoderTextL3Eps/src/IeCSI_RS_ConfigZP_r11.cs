using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSI_RS_ConfigZP_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(DataModel.IeNames.csi_RS_ConfigZPId_r11, IeCSI_RS_ConfigZPId_r11.GetValueText(ie.csi_RS_ConfigZPId_r11));
			IeCSI_RS_ConfigZPId_r11.FormatIE(ie.csi_RS_ConfigZPId_r11, formatData, context);
			formatData.EndIE();

			if (ie._BitStringArray_resourceConfigList_r11 != null)
			{
				StringBuilder stringBuilder = new StringBuilder();
				foreach (byte _BitStringArray_resourceConfigList_r11 in ie._BitStringArray_resourceConfigList_r11)
				{
					stringBuilder.Append(string.Format("{0}", _BitStringArray_resourceConfigList_r11));
				}
				string _BitStringArray_resourceConfigList_r11_AsString = stringBuilder.ToString();

				formatData.BeginArray(DataModel.ArrayNames._BitStringArray_resourceConfigList_r11, _BitStringArray_resourceConfigList_r11_AsString);
				string memberValue = string.Empty;
				foreach (byte _BitStringArray_resourceConfigList_r11 in ie._BitStringArray_resourceConfigList_r11)
				{
					memberValue = string.Format("{0}", _BitStringArray_resourceConfigList_r11);
					formatData.BeginArrayItem(memberValue);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(DataModel.FieldNames.subframeConfig_r11, ie.subframeConfig_r11);

			if (ie.OptionalExtension != null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigZP_r11 ie)
		{
			return DataModel.IeNames.CSI_RS_ConfigZP_r11;
		}
	} //end of class IeCSI_RS_ConfigZP_r11
} //end of namespace NORRIRA.Decoder.Text.L3Eps
