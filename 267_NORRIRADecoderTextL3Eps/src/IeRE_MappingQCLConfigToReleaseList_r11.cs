using System;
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
		/// RE-MappingQCL-ConfigToReleaseList-r11 ::= SEQUENCE (SIZE (1..maxRE-MapQCL-r11)) OF PDSCH-RE-MappingQCL-ConfigId-r11
		/// </summary>
		/// <remarks>
		/// IE Name: RE-MappingQCL-ConfigToReleaseList-r11
		/// 
		/// IE Tag Description:
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeRE_MappingQCLConfigToReleaseList_r11
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRE_MappingQCLConfigToReleaseList_r11 ie, FormatData formatData, TextDecoderContext context)
			{
				string name = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("RE-MappingQCL-ConfigToReleaseList-r11 Item", string.Empty);
                    foreach (var v in ie._sequence_1)
                    {
                        name = String.Format("{0}", v.PDSCH_RE_MappingQCL_ConfigId_r11);
                        formatData.BeginArrayItem(name);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRE_MappingQCLConfigToReleaseList_r11 ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRE_MappingQCLConfigToReleaseList_r11 ie)
			{
				return "RE-MappingQCL-ConfigToReleaseList-r11";
			}
		}
}
