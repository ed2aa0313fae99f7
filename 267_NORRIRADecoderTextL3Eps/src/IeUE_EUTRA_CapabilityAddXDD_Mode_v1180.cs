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
		/// UE-EUTRA-CapabilityAddXDD-Mode-v1180 ::= SEQUENCE {
		///     mbms-Parameters-r11  MBMS-Parameters-r11   OPTIONAL
		/// }
		/// </summary>
		/// <remarks>
		/// IE Name: UE-EUTRA-CapabilityAddXDD-Mode-v1180
		/// 
		/// IE Tag Description:
		/// </remarks>
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeUE_EUTRA_CapabilityAddXDD_Mode_v1180
		{
			public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 ie, FormatData formatData, TextDecoderContext context)
			{
                formatData.BeginIE("MBMS Parameters r11",IeMBMS_Parameters_r11.GetValueText(ie.mbms_Parameters_r11));
				IeMBMS_Parameters_r11.FormatIE(ie.mbms_Parameters_r11, formatData, context);
                formatData.EndIE();
			}
			
			public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 ie)
			{
				return string.Empty;
			}

			public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_CapabilityAddXDD_Mode_v1180 ie)
			{
				return "UE-EUTRA-CapabilityAddXDD-Mode-v1180";
			}
		}
}
