using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Class for IE IP Network Interface Changed
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIpNetworkInterfaceChanged
	{
		/// <summary>
		/// Utility method for formatting the IE as text
		/// </summary>
		/// <param name="ie">The IE</param>
	    /// <param name="formatData">Formating configuration</param>
	    /// <param name="context">Decoder context</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeIpNetworkInterfaceChanged ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Protocol", ie.Protocol);
            formatData.AddField("StatusInfo", string.Format("{0} ({1})", ie.StatusInfo, NORRIRA.Decoder.Text.BraneNia.Tables.ICE_StatusInfoStateTable.Lookup(ie.StatusInfo)));
            formatData.AddField("EventCode", string.Format("{0} ({1})", ie.EventCode, NORRIRA.Decoder.Text.BraneNia.Tables.ICE_EventCodeTable.Lookup(ie.EventCode)));
        }

		/// <summary>
		/// Utility method for formatting Value Text
		/// </summary>
		/// <param name="ie">The IE</param>
		/// <returns>The text for the value</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeIpNetworkInterfaceChanged ie)
        {
			return "";
		}

		/// <summary>
		/// Utility method for getting the IE name
		/// </summary>
		/// <param name="ie">The IE</param>
		/// <returns>The name of the IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeIpNetworkInterfaceChanged ie)
        {
			return "IP Network Interface Changed";
		}
	}
}
