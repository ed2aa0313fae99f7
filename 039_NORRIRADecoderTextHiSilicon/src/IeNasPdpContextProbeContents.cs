namespace NORRIRA.Decoder.Text.HiSilicon
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using System.CodeDom.Compiler;

	/// <summary>
	/// Formatting functions for the HiSilicon IeNasPdpContextProbeContents information element
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNasPdpContextProbeContents
	{

		/// <summary>
		/// Formats this IE using the provided FormatData
		/// </summary>
		/// <param name="formatData">Where to put the formatted log</param>
		/// <param name="context">Context, including expected direction, of the decoded message</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeNasPdpContextProbeContents ie, FormatData formatData, TextDecoderContext context)
		{	
			formatData.AddField("Nsapi", (object)ie.Nsapi);
			string tempInit = string.Empty;
			
			tempInit = string.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.ActivePDPCContextsTable.Lookup(ie.ActivePDPCContexts));
			formatData.AddField("Active PDPC Contexts", tempInit);
			formatData.AddField("PdpLlcSapi", (object)ie.PdpLlcSapi);
			formatData.AddField("PdpRadioPriority", (object)ie.PdpRadioPriority);
			formatData.AddField("ApnLength", (object)ie.ApnLength);
			if (ie.Apn != null) {
				formatData.BeginArray("Apn", string.Empty);
				foreach (byte entry in ie.Apn)
				{
					string temp = string.Format("0x{0:X}", entry);
					formatData.BeginArrayItem(temp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			string shiftTemp = string.Empty;
			if (ie.IpAddr != null) {
				formatData.BeginArray("IpAddr", string.Empty);
				foreach (byte entry in ie.IpAddr)
				{
					shiftTemp = string.Format("0x{0:X}", entry);
					
					formatData.BeginArrayItem(shiftTemp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}

		

		/// <summary>
		/// Gets a text string, suitable for display, from the IE
		/// </summary>
		/// <returns>Display text string, processed from the values in the IE</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeNasPdpContextProbeContents ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name, suitable for display, of the IE
		/// </summary>
		/// <returns>The name to display for this IE</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeNasPdpContextProbeContents ie)
		{
			return "Nas PDP Context Probe Contents";
		}
	}
}
