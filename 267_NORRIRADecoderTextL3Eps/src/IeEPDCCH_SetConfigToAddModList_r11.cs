using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
		/// <summary>
		/// ASN.1 Definition:
		/// EPDCCH-SetConfigToAddModList-r11 ::= 		SEQUENCE (SIZE (1..2)) OF EPDCCH-SetConfig-r11
		/// </summary>
		/// <remarks>
		/// IE Name: EPDCCH-SetConfigToAddModList-r11
		/// 
		/// IE Tag Description:
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeEPDCCH_SetConfigToAddModList_r11
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToAddModList_r11 ie, FormatData formatData, TextDecoderContext context)
			{
				string name = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("EPDCCH-SetConfigToAddModList-r11 Item", string.Empty);
                    foreach (var v in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(name);
                        IeEPDCCH_SetConfig_r11.FormatIE(v, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToAddModList_r11 ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeEPDCCH_SetConfigToAddModList_r11 ie)
			{
				return "EPDCCH-SetConfigToAddModList-r11";
			}
		}
}
