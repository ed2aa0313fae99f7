using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    /// <summary>
    /// Table <c>MessageType_RRTable</c> designed based on 
    /// the values RR Message Type.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MessageType_RRTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 59, "Additional Assignment" },
            { 63, "Immediate Assignment" },
            { 57, "Immediate Assignment Extended" },
            { 58, "Immediate Assignment Reject" },
            { 53, "Ciphering Mode Command" },
            { 50, "Ciphering Mode Complete" },
            { 48, "Configuration Change Command" },
            { 49, "Configuration Change Acknowledge" },
            { 51, "Configuration Change Reject" },
            { 46, "Assignment Command" },
            { 41, "Assignment Complete" },
            { 47, "Assignment Failure" },
            { 43, "Handover Command" },
            { 44, "Handover Complete" },
            { 40, "Handover Failure" },
            { 45, "Physical Information" },
            { 13, "Channel Release" },
            { 10, "Partial Release" },
            { 15, "Partial Release Complete" },
            { 33, "Paging Request Type 1" },
            { 34, "Paging Request Type 2" },
            { 36, "Paging Request Type 3" },
            { 39, "Paging Response" },
            { 32, "Notification/NCH" },
            { 38, "Notification/Response" },
            { 24, "System Information Type 8" },
            { 25, "System Information Type 1" },
            { 26, "System Information Type 2" },
            { 27, "System Information Type 3" },
            { 28, "System Information Type 4" },
            { 29, "System Information Type 5" },
            { 30, "System Information Type 6" },
            { 31, "System Information Type 7" },
            {  2, "System Information Type 2bis" },
            {  3, "System Information Type 2ter" },
            {  7, "System Information Type 2quater" },
            {  5, "System Information Type 5bis" },
            {  6, "System Information Type 5ter" },
            {  4, "System Information Type 9" },
            {  0, "System Information Type 13" },
            { 61, "System Information Type 16" },
            { 62, "System Information Type 17" },
            { 16, "Channel Mode Modify" },
            { 18, "RR Status" },
            { 23, "Channel Mode Modify Acknowledge" },
            { 20, "Frequency Redefinition" },
            { 21, "Measurement Report" },
            { 22, "Classmark Change" },
            { 19, "Classmark Enquiry" },
            { 54, "Extended Measurement Report" },
            { 55, "Extended Measurement Order" },
            { 52, "GPRS Suspension Request" },
            {  9, "VGCS Uplink Grant" },
            { 14, "Uplink Release" },
            { 42, "Uplink Busy" },
            { 17, "Talker Indication" },
            { 56, "Application Information" },
            {  1, "System Information Type 14" },
            { 67, "System Information Type 15" },
            { 64, "System Information Type 18" },
            { 65, "System Information Type 19" },
            { 66, "System Information Type 20" },
            { 68, "System Information Type 13alt" },
            { 72, "DTM Assignment Failure" },
            { 73, "DTM Reject" },
            { 74, "DTM Request" },
            { 75, "Packet Assignment" },
            { 76, "DTM Assignment Command" },
            { 77, "DTM Information" },
            { 78, "Packet Notification" },
            { 96, "UTRAN Classmark Change" },
            { 98, "CDMA2000 Classmark Change" },
            { 99, "Inter System To UTRAN Handover Command" },
            {100, "Inter System To CDMA2000 Handover Command" },
            {101, "GERAN Iu Mode Classmark Change" }
        };
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown RR message";
            }
            return value;
        }

    }
}
