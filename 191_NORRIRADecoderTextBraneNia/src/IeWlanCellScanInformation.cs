using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// The interface to a set of static methods that logs a IeWlanCellScanInformation information element in text format.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeWlanCellScanInformation
	{
		#region public NORRIRA.Decoder.Framework.Text.FormatIE method

		/// <summary>
		/// Add details of the 'IeWlanCellScanInformation' IE to the string builder object.		
		/// A shell method has been placed here for the purpose of implementing this
		/// Information Element.		
		/// </summary>
		/// <param name="ie">
		/// The Ie whose properties are to be formatted.
		/// </param>
		/// <param name="formatData">
		/// FormatData meant for storing the NORRIRA.Decoder.Framework.
		/// </param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeWlanCellScanInformation ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalCONTAIN_DATA != null)
			{
				formatData.AddField(
					NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_Channel,
					ie.OptionalCONTAIN_DATA.Channel);
				formatData.AddField(
					NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_RSSI,
					ie.OptionalCONTAIN_DATA.RSSI);
				formatData.BeginIE(
					IeTvpWlanMacAdr.GetName(ie.OptionalCONTAIN_DATA.BSSID),
					IeTvpWlanMacAdr.GetValueText(ie.OptionalCONTAIN_DATA.BSSID));
				IeTvpWlanMacAdr.FormatIE(ie.OptionalCONTAIN_DATA.BSSID, formatData, context);
				formatData.EndIE();
				formatData.AddField(
					NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_Type,
					string.Format(
						NORRIRA.Decoder.Text.BraneNia.Properties.Resources.UIntName_Format,
						ie.OptionalCONTAIN_DATA.Type,
						Tables.TvpWlanScanTypeTable.Lookup(ie.OptionalCONTAIN_DATA.Type)));
                string wmmSupported = string.Empty;
		        if (ie.OptionalCONTAIN_DATA.WMM_Supported != 0)
		            wmmSupported = NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_WMM_Supported_True;
		        else
		            wmmSupported = NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_WMM_Supported_False;
				formatData.AddField(
					NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_WMM_Supported,
					wmmSupported);
                if (ie.OptionalCONTAIN_DATA.OptionalSSID_CONTENT != null)
                {
					formatData.BeginIE(
						Text.SharedUtility.IeAsciiString_8bit.GetName(ie.OptionalCONTAIN_DATA.OptionalSSID_CONTENT.SSID),
						Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.OptionalCONTAIN_DATA.OptionalSSID_CONTENT.SSID));
					Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.OptionalCONTAIN_DATA.OptionalSSID_CONTENT.SSID, formatData, context);
					formatData.EndIE();
                }
            }
			if (ie.OptionalEMPTY != null)
			{
				formatData.BeginIE(
					NORRIRA.Decoder.Text.SharedUtility.Resource.IeDummyIE,
                    Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEMPTY.empty));
                Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEMPTY.empty, formatData, context);
				formatData.EndIE();
			}
			
		}

	    #endregion

		#region public GetValueText method

		/// <summary>
		/// Get a 'value text' from the given Ie, to be placed in an IeData logging structure.
		/// </summary>
		/// <param name="ie">
		/// The Ie from which to extract a 'value text'.
		/// </param>
		/// <returns>
		/// The 'value text' from the given Ie.
		/// </returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeWlanCellScanInformation ie)
		{
			return String.Empty;
		}

		#endregion

		#region public GetName method

		/// <summary>
		/// Get a 'name' from the given Ie, to be placed in an IeData logging structure.
		/// </summary>
		/// <param name="ie">
		/// The Ie from which to extract a 'name'.
		/// </param>
		/// <returns>
		/// The 'name' from the given Ie.
		/// </returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeWlanCellScanInformation ie)
		{
			return NORRIRA.Decoder.Text.BraneNia.Properties.Resources.IeWlanCellScanInformation_Name;
		}

		#endregion

	}
}
