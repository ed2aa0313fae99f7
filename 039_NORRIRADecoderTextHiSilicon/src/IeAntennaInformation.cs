using System.CodeDom.Compiler;
using System.Linq;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaInformation ie, FormatData formatData, TextDecoderContext context)
		{
			string parsed_AntennaPortCount_string = string.Empty;

			parsed_AntennaPortCount_string = string.Format("{0}", AntennaPortCountTable.Lookup(ie.AntennaPortCount));

			formatData.AddField("AntennaPortCount", parsed_AntennaPortCount_string);
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAntennaInformation ie)
		{
			return "Antenna Information";
		}
	}
}
