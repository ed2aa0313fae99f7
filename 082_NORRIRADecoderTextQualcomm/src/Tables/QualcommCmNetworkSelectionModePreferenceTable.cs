using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmNetworkSelectionModePreferenceTable
    {
        private static Dictionary<QualcommCmNetworkSelectionModePreference, String> table;

        public static String Lookup(QualcommCmNetworkSelectionModePreference key)
        {
            String retval = String.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                if (Enum.IsDefined(typeof(QualcommCmNetworkSelectionModePreference), key))
                {
                    retval = Enum.GetName(typeof(QualcommCmNetworkSelectionModePreference), key);
                } else
                {
                    retval = "Unknown";
                }
            }

            return retval;
        }

        static QualcommCmNetworkSelectionModePreferenceTable()
        {
            Dictionary<QualcommCmNetworkSelectionModePreference, String> mapping = new Dictionary<QualcommCmNetworkSelectionModePreference, string>();
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_GSM_PREF, "GSM only");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_CDMA_HDR, "CDMA and HDR hybrid");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_AUTOMATIC, "Automatic");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_3GPP_ONLY, "3GPP Only");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_3GPP2_ONLY, "3GPP2 Only");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_3GPP_AMPS_ONLY, "3GPP and AMPS");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_GSM_WCDMA_PREF, "GSM and WCDMA");
            mapping.Add(QualcommCmNetworkSelectionModePreference.CM_NETWORK_MODEPREF_LTE, "LTE only");
            table = mapping;
        }
    } // end class QualcommCmNetworkSelectionModePreferenceTable

}
