using System.Text;
#pragma warning disable 109
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for IeAntennaInfoCommon
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAntennaInfoCommon
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon ie, FormatData formatData, TextDecoderContext context)
		{
			string strAntennaPortsCount = string.Empty;
			if (ie.antennaPortsCount == NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon.AntennaPortsCount.An1)
				strAntennaPortsCount = "An1";
			else if (ie.antennaPortsCount == NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon.AntennaPortsCount.An2)
				strAntennaPortsCount = "An2";
			else if (ie.antennaPortsCount == NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon.AntennaPortsCount.An4)
				strAntennaPortsCount = "An4";
			else if (ie.antennaPortsCount == NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon.AntennaPortsCount.Spare1)
				strAntennaPortsCount = "Spare1";
			else
				strAntennaPortsCount = "Unknown";
			formatData.AddField("0. Antenna Ports Count", strAntennaPortsCount);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon ie)
		{
			return "";
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeAntennaInfoCommon ie)
		{
			return "IeAntennaInfoCommon";
		}
	}
}
