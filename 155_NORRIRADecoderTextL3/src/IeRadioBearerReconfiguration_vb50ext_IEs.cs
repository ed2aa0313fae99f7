using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerReconfiguration_vb50ext_IEs
	{
		/// <summary>
		/// Formats the specified IeRadioBearerReconfiguration_vb50ext_IEs.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vb50ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// IeUL_OLTD_InfoFDD
			if (ie.OptionalulOLTDInfoFDD != null)
			{
				formatData.BeginIE("ulOLTDInfoFDD", ie.OptionalulOLTDInfoFDD.GetValueText());
				ie.OptionalulOLTDInfoFDD.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Gets the name to display for the specifed IeRadioBearerReconfiguration_vb50ext_IEs
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vb50ext_IEs ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name associated with the IeRadioBearerReconfiguration_vb50ext_IEs
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_vb50ext_IEs ie)
		{
			return "RadioBearerReconfiguration_vb50ext_IEs";
		}
	}
}
