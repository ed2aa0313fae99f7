namespace NORRIRA.Decoder.Text.L3
{
	using System.Linq;
	using System.Text;
	using System.CodeDom.Compiler;

	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3;

	#region IE
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType5_va40ext_IEs
	{
		/// <summary>
		///  FormatIE
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_va40ext_IEs ie, FormatData formatData, TextDecoderContext context) // SysInfoType5-va40ext-IEs
		{

			#region frequencyBandsIndicatorSupport
			if (ie.OptionalfrequencyBandsIndicatorSupport != null)
			{
				formatData.BeginIE("frequencyBandsIndicatorSupport", IeFrequencyBandsIndicatorSupport.GetValueText(ie.OptionalfrequencyBandsIndicatorSupport));
				ie.OptionalfrequencyBandsIndicatorSupport.FormatIE(formatData, context); // FrequencyBandsIndicatorSupport
				formatData.EndIE();
			}
			#endregion

			#region frequencyBandIndicator3
			if (ie.OptionalfrequencyBandIndicator3 != null)
			{
				string tmpString3 = string.Empty;
				tmpString3 = string.Format("{0}", Tables.RadioFrequencyBandFDD3Table.Lookup((RadioFrequencyBandFDD3)ie.OptionalfrequencyBandIndicator3));

				formatData.AddField("frequencyBandIndicator3", tmpString3);
			}
			#endregion
		}

		/// <summary>
		///  GetValueText
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_va40ext_IEs ie) // SysInfoType5-va40ext-IEs
		{
			return string.Empty;
		}

		/// <summary>
		///  GetName
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_va40ext_IEs ie) // SysInfoType5-va40ext-IEs
		{
			return "SysInfoType5_va40ext_IEs";
		}
	}
	#endregion
}
