using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class DemapperTransmissionSchemeVersion23Table
	{
		private static Dictionary<Messages.Qualcomm.DemapperTransmissionSchemeVersion23, string> table;
		public static string Lookup(Messages.Qualcomm.DemapperTransmissionSchemeVersion23 key)
		{
			string value = string.Empty;
			if (! table.TryGetValue(key, out value))
			{
				if (Enum.IsDefined(typeof(Messages.Qualcomm.DemapperTransmissionSchemeVersion23), key))
				{
					value = Enum.GetName(typeof(Messages.Qualcomm.DemapperTransmissionSchemeVersion23), key);
				}
				else
				{
					value = "STRING_UNKNOWN_AS";
				}
			}

			return value;
		}
		static DemapperTransmissionSchemeVersion23Table()
		{
			table = new Dictionary<Messages.Qualcomm.DemapperTransmissionSchemeVersion23, string> {{Messages.Qualcomm.DemapperTransmissionSchemeVersion23.TWO_ANTENNA_PORT_TRANSMIT_DIVERSITY, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_TWOAP"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.SMALL_DELAY_CDD_2_ANTENNA_PORT, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_SMALL_DELAY_CDD_2ANTENNA_PORT"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.LARGE_DELAY_CDD_2_ANTENNA_PORT, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_LARGE_DELAY_CDD_2ANTENNA_PORT"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.OCLTD_2_ANTENNA_PORT, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_OCLTD_2ANTENNAPORTS"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.FOUR_ANTENNA_PORTS_TRANSMIT_DIVERSITY, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_FOURAP"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.SMALL_DELAY_CDD_4_ANTENNA_PORTS, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_SMALL_DELAY_CDD_4_ANTENNA_PORTS"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.LARGE_DELAY_CDD_4_ANTENNA_PORTS, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_LARGE_DELAY_CDD_4_ANTENNA_PORTS"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.CLOSED_LOOP_SM_4_ANTENNA_PORTS, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_CLOSED_LOOP_SM_4_ANTENNA_PORT"}, {Messages.Qualcomm.DemapperTransmissionSchemeVersion23.OCLTD_4_ANTENNA_PORTS, "STRING_LLSI_DEMAPPER_TRANS_SCHEME_VERSION_IN_23_OCLTD_4ANTENNAPORTS"}};
		}
	}
}
