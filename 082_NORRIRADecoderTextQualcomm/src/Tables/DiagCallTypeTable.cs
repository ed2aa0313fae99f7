using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DiagCallTypeTable
    {
        private static Dictionary<DiagCallType, string> table;

        static DiagCallTypeTable()
        {
            table = new Dictionary<DiagCallType, string>();
            // Call Type Enum Definition
            table.Add(DiagCallType.DIAG_NO_CALL, "No Call");
            table.Add(DiagCallType.DIAG_ORIG_CALL, "Orig Call");
            table.Add(DiagCallType.DIAG_PAGED_CALL, "Paged Call");
            table.Add(DiagCallType.DIAG_TEST_CALL, "Test Call");
            table.Add(DiagCallType.DIAG_MO_E911_CALL, "E911 Call");
            table.Add(DiagCallType.DIAG_MT_PAGING_CALL, "MT Paging Call");
            table.Add(DiagCallType.DIAG_MO_DATA_CALL, "MO Data Call");
            table.Add(DiagCallType.DIAG_MT_DATA_CALL, "MT Data Call");
            table.Add(DiagCallType.DIAG_MO_SMS_CALL, "MO Sms Call");
            table.Add(DiagCallType.DIAG_MT_SMS_CALL, "MT Sms Call");
            table.Add(DiagCallType.DIAG_MT_PRL_CALL, "MT Prl Call");
            table.Add(DiagCallType.DIAG_MO_PRL_CALL, "MO Prl Call");
            table.Add(DiagCallType.DIAG_PGSLOT_CYCLE_INDEX_CHANGE_CALL, "Pgslot Cycle Index Change Call");
            table.Add(DiagCallType.DIAG_MO_DATA_GPS_CALL, "MO Data Gps Call");
        }

        public static string Lookup(DiagCallType key)
        {
            string value = string.Empty;

            // Return Unknown if value is not found for this key
            if (!table.TryGetValue(key, out value))
            {
                // Return Enum string if its defined
                if (Enum.IsDefined(typeof(DiagCallType), key))
                {
                    value = Enum.GetName(typeof(DiagCallType), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }
    }
}
