using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCcStateTable
    {
        private static Dictionary<QualcommCcState, String> table;

        public static String Lookup(QualcommCcState key)
        {
            String retval = String.Empty;

            // Try to find the value in the table
            if (table.TryGetValue(key, out retval)) return retval;

            // No match in the table, see if the value is in range
            if (!Enum.IsDefined(typeof(QualcommCcState), key)) return "Unknown";

            // Value is in range, but we don't have a string for it; return the
            // stringified enum
            retval = Enum.GetName(typeof(QualcommCcState), key);

            return retval;
        }

        static QualcommCcStateTable()
        {
            Dictionary<QualcommCcState, String> mapping = new Dictionary<QualcommCcState, string>();
            mapping.Add(QualcommCcState.CC_NULL, "NULL");
            mapping.Add((QualcommCcState)1, "ACQUISITION");
            mapping.Add(QualcommCcState.CC_CDMA_INIT, "CDMA INIT");
            mapping.Add(QualcommCcState.CC_ORIGINATION, "ORIGINATION");
            mapping.Add((QualcommCcState)7, "DETERMINE CALL TYPE");
            mapping.Add(QualcommCcState.CC_HDR_1X_HANDOFF, "1X/EVDO HANDOFF");
            mapping.Add((QualcommCcState)9, "VOICE ALERT PENDING");
            mapping.Add((QualcommCcState)10, "VOICE CONVERSATION");
            mapping.Add((QualcommCcState)138, "VOICE HANDOFF");
            mapping.Add((QualcommCcState)11, "VOICE SO NEGOTITATION");
            mapping.Add((QualcommCcState)12, "NDSS ORIGINATION SCRM");
            mapping.Add((QualcommCcState)19, "IP OVER 1X");
            mapping.Add((QualcommCcState)26, "LTE EMBMS TRAFFIC");
            mapping.Add((QualcommCcState)27, "LTE OVER CSFB");
            mapping.Add((QualcommCcState)34, "VE TRANSITION");
            mapping.Add((QualcommCcState)35, "SMS/RETRIED SMS");
            mapping.Add((QualcommCcState)36, "IDLE/PAGING/40MS VIDEO TELPHONY");
            mapping.Add((QualcommCcState)37, "VIDEO TELEPHONY TRAFFIC (GOLAY)");
            mapping.Add((QualcommCcState)38, "IDLE/PAGING");
            table = mapping;
        }
    } // end class QualcommCcStateTable

}
