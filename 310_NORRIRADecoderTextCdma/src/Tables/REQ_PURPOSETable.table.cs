using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    // MembersToSkip (Node) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs.hint
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class REQ_PURPOSETable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            var value = string.Empty;
            // MembersToSkip (ValueGroup) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs.lookup
            // MembersToSkip (Key) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\0.key
            // DataType (Name) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\0.value=[pdb2437.CDMA.FTCH-CCCH.pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs.1.value]
            // MembersByFlags - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\0.value
            // MembersToSkip (Key) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\1.key
            // DataType (Name) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\1.value=[pdb2437.CDMA.FTCH-CCCH.pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs.2.value]
            // MembersByFlags - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs\1.value
            // MembersToSkip (ValueGroup) - FormatBinaryData-CDMA\FTCH-CCCH\pos_det_and_pilot_phase_meas_fwdrvrs_req_purpose_field-cs.lookup
            if (!table.TryGetValue(key, out value))
            {
                value = "(not decoded)";
            }
            return value;
        }
    
        static REQ_PURPOSETable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0x0001, "Create and transmit FTC-PDCH Position Determination Data message." },
                { 0x0002, "Create and transmit FTC-PDCH RTD Measurement Report message." },
            };
        }
    }
}
