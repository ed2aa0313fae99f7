using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// Formats the MA c_renbebex_ add reconf reord q.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMAC_renbebex_AddReconfReordQ // Class corresponds to a Decoder.Protocol.IE and implements text decoder capabilities
	{
		/// <summary>
		/// Formats the given ieMAC_renbebex_AddReconfReordQ.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ ie, FormatData formatData, TextDecoderContext context) // Formats IE for text decoding
		{
			// The queue id is nested as its own IE, so its text comes from IeMAC_renbebex_QueueId
			// rather than a plain field.
			formatData.BeginIE( "mac-renbebex-QueueId", IeMAC_renbebex_QueueId.GetValueText( ie.mac_renbebex_QueueId ) );
IeMAC_renbebex_QueueId.FormatIE( ie.mac_renbebex_QueueId, formatData, context );
			formatData.EndIE();
			string fm_reorderingReleaseTimer = string.Empty;
			// The release timer is read without a null check and is always printed. Its raw value
			// is shown as whatever T1_ReleaseTimerTable.Lookup returns.
			fm_reorderingReleaseTimer = string.Format( "{0}", Tables.T1_ReleaseTimerTable.Lookup( ie.reorderingReleaseTimer ) ); // value text of reorderingReleaseTimer takes from another IE or table in the same protocol
			formatData.AddField( "reorderingReleaseTimer", fm_reorderingReleaseTimer );

			// The reset timer is nullable and is read through .Value only after this check. When
			// it is absent, no field appears at all, not even an empty one.
			if( ie.OptionalreorderingResetTimer != null )
			{
				string fm_reorderingResetTimer = string.Empty;
				fm_reorderingResetTimer = string.Format( "{0}", Tables.Treset_ResetTimerTable.Lookup( ie.OptionalreorderingResetTimer.Value ) ); // value text of reorderingResetTimer takes from another IE or table in the same protocol
				formatData.AddField( "reorderingResetTimer", fm_reorderingResetTimer );
			}
			string fm_mac_renbebexWindowSize = string.Empty;
			// The window size is looked up in the MAC-hs window size table even though the field
			// is named mac-renbebexWindowSize.
			fm_mac_renbebexWindowSize = string.Format( "{0}", Tables.MAC_hs_WindowSizeTable.Lookup( ie.mac_renbebexWindowSize ) ); // value text of mac_renbebexWindowSize takes from another IE or table in the same protocol
			formatData.AddField( "mac-renbebexWindowSize", fm_mac_renbebexWindowSize );
		}

		/// <summary>
		/// Value text of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>A string representing the decoded value.</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ ie ) // Returns the value text of a message
		{
		    String valueText = String.Empty;
			return valueText;
		}

		/// <summary>
		/// Returns the name of this IE.
		/// </summary>
		/// <param name="ie">The Ie.</param>
		/// <returns>The name of this IE.</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeMAC_renbebex_AddReconfReordQ ie ) // Returns the IE name as seen in spec
		{
			return "MAC_renbebex_AddReconfReordQ";
		}
	}
}
