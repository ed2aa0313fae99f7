#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Internal.Tables
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Reflection;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.Internal;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]public static class WcdmaReportTypeTable
    {
        private static Dictionary<WcdmaReportType, string> table = 
				new Dictionary<WcdmaReportType, string>
				{
					{ WcdmaReportType.NO_REPORT, "NO_REPORT" },
					{ WcdmaReportType.PING_REPORT, "PING_REPORT" },
					{ WcdmaReportType.CONNECTED_REPORT, "CALL_REPORT" },
					{ WcdmaReportType.LAYER3_DATA_REPORT, "L3_REPORT" },
					{ WcdmaReportType.AS_BER_REPORT, "AS_BER" },
					{ WcdmaReportType.CELL_REPORT, "CELL_REPORT" },
					{ WcdmaReportType.AS_SP_RF_REPORT, "SALSA_SP_RF" },
					{ WcdmaReportType.BLER_REPORT, "BLER" },
					{ WcdmaReportType.LAYER1_EVENT_REPORT, "L1_EVENT_REPORT" },
					{ WcdmaReportType.QPCH_STATISTICS_REPORT, "dump QPCH" },
					{ WcdmaReportType.INTERNAL_REPORT_16, "W_ACTIVE_SET_2" },
					{ WcdmaReportType.INTERNAL_REPORT_17, "L1_HSDSCH" },
					{ WcdmaReportType.INTERNAL_REPORT_18, "W_NEIGHBOR DETAILED" },
					{ WcdmaReportType.INTERNAL_REPORT_32, "TX_INFO" },
					{ WcdmaReportType.INTERNAL_REPORT_33, "W_DCH_ASBERREPORT" },
					{ WcdmaReportType.INTERNAL_REPORT_25, "W_HSDSCH_MCS_REPORT" },
					{ WcdmaReportType.HS_AS_RF_REPORT, "SALSA_HS_RF" },
					{ WcdmaReportType.INTERNAL_REPORT_46, "W_GPS_WINDOW_POS_VEL" },
					{ WcdmaReportType.INTERNAL_REPORT_47, "W_PHONE_RECEIVER_STATE" },
					{ WcdmaReportType.INTERNAL_REPORT_48, "W_COVERAGE_TYPE" },
					{ WcdmaReportType.INTERNAL_REPORT_49, "W_MBMS" },
					{ WcdmaReportType.INTERNAL_REPORT_50, "W_QPCH_EXTENDED" },
					{ WcdmaReportType.INTERNAL_REPORT_51, "W_G_NEIGHBORS" },
					{ WcdmaReportType.INTERNAL_REPORT_52, "W_HHO_MEASURMENT" },
					{ WcdmaReportType.INTERNAL_REPORT_53, "W_UL_RESOURCE_SUMMARY_REP" },
					{ WcdmaReportType.INTERNAL_REPORT_54, "W_GPS_INFO_REPORT" },
					{ WcdmaReportType.INTERNAL_REPORT_55, "W_GPS_INFO_REPORT" },
					{ WcdmaReportType.INTERNAL_REPORT_56, "W_PREREG_BACKGROUND_SRCH" },
					{ WcdmaReportType.INTERNAL_REPORT_57, "W_CFG_PARAM_TEMPLATE_MEAS" },
					{ WcdmaReportType.INTERNAL_REPORT_64, "W_MVS_RUN_DETAIL" },
					{ WcdmaReportType.INTERNAL_REPORT_65, "W_CCTRCH_REPORT" },
					{ WcdmaReportType.INTERNAL_REPORT_15, "W_WCDMA_NEIGHBORS" },
				};

        public static string Lookup(WcdmaReportType key)
        {
            string ret = string.Empty;
            if (table.TryGetValue(key, out ret))
                return ret;
            if (Enum.IsDefined(typeof(WcdmaReportType), key))
				return Enum.GetName(typeof(WcdmaReportType), key);
			return Resources.NotDocMessage;	
        }
    }
}
