using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the acquisition sat info_r10.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAcquisitionSatInfo_r10 // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieAcquisitionSatInfo_r10.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_r10 ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// satID is formatted without a null check, unlike extraDopplerInfo and
			// azimuthAndElevation, which appear only when non-null.
			formatData.BeginIE( "satID", IeSatID.GetValueText( ie.satID ) );
IeSatID.FormatIE( ie.satID, formatData, context );
			formatData.EndIE();
			// doppler0thOrder, codePhase, integerCodePhase and gps-BitNumber are printed as raw
			// decoded numbers with no table lookup or scaling.
			formatData.AddField( "doppler0thOrder", ie.doppler0thOrder );
			if( ie.OptionalextraDopplerInfo != null )
			{
				formatData.BeginIE( "extraDopplerInfo", IeExtraDopplerInfo.GetValueText( ie.OptionalextraDopplerInfo ) );
IeExtraDopplerInfo.FormatIE( ie.OptionalextraDopplerInfo, formatData, context );
				formatData.EndIE();
			}
			formatData.AddField( "codePhase", ie.codePhase );
			formatData.AddField( "integerCodePhase", ie.integerCodePhase );
			formatData.AddField( "gps-BitNumber", ie.gps_BitNumber );
			string fm_codePhaseSearchWindow = string.Empty;
			// codePhaseSearchWindow is the only field here passed through a table. The shown text
			// is whatever CodePhaseSearchWindowTable.Lookup returns for the raw value.
			fm_codePhaseSearchWindow = string.Format( "{0}", Tables.CodePhaseSearchWindowTable.Lookup( ie.codePhaseSearchWindow ) ); // value text of codePhaseSearchWindow takes from another IE or table in the same protocol
			formatData.AddField( "codePhaseSearchWindow", fm_codePhaseSearchWindow );
			// Output order follows call order, so this optional block always comes after
			// codePhaseSearchWindow.
			if( ie.OptionalazimuthAndElevation != null )
			{
				formatData.BeginIE( "azimuthAndElevation", IeAzimuthAndElevation_r10.GetValueText( ie.OptionalazimuthAndElevation ) );
IeAzimuthAndElevation_r10.FormatIE( ie.OptionalazimuthAndElevation, formatData, context );
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_r10 ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_r10 ie ) // Returns the IE name as seen in spec
		{
			return "AcquisitionSatInfo_r10";
		}
	}
}
