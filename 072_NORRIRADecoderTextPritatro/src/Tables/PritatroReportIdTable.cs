using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Pritatro.Tables
{
    /// <summary>
    /// Enum to string conversion for Report Ids.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PritatroReportIdTable
    {
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Return a string based on an enum value.
        /// </summary>
        public static string Lookup(uint key)
        {
            string val = string.Empty;

            if (!table.TryGetValue(key, out val))
            {
                val = "Unknown";
            }

            return val;
        }

        static PritatroReportIdTable()
        {
            table = new Dictionary<uint, string>()
            {
{ 0, "Incoming Message" },
{ 1, "Outgoing Message" },
{ 2, "Time Base" },
{ 3, "Millisecond" },
{ 4, "DL PN Pos Corr" },
{ 5, "Distortion" },
{ 6, "Heartbeat Based on Fundamental Mode" },
{ 7, "MAC Stats" },
{ 8, "TFO Buffer Start" },
{ 9, "TFO Buffer Processed" },
{ 10, "1 Byte Diagnostics" },
{ 11, "SLIP Diagnostics" },
{ 12, "Heartbeat based on Supplemental Mode" },
{ 13, "UL Power Per Chain" },
{ 14, "Call Duration" },
{ 15, "TFO Buffer Queue" },
{ 16, "High Speed Rev Link Report Message" },
{ 17, "High Speed Rev Link Incoming Stats" },
{ 18, "Forward RLC Diagnostics Message" },
{ 19, "UL Quality of Service Message" },
{ 20, "SSL VPN Downlink Decrypt Request" },
{ 21, "SSL VPN Downlink Bypass Request" },
{ 22, "SSL VPN Uplink Encrypt Request" },
{ 23, "SSL VPN Uplink Bypass Request" },
{ 24, "SSL VPN Downlink Message" },
{ 25, "FS2 DO Leg Info" },
{ 26, "FS2 DO Prot FSM Trans" },
{ 27, "FS2 DO Fwd PCP Info" },
{ 28, "FS2 DO First Fwd PCP Received" },
{ 29, "FS2 DO Fwd Traffic Blocked" },
{ 30, "FS2 DO Fwd Traffic Enabled" },
{ 31, "UMTS Processing Heartbeat" },
{ 32, "LTE Anait" },
{ 33, "LTE Prriticast Cfg" },
{ 34, "LTE Prriticast Active State" },
{ 35, "LTE Prriticast Enable MAC SDUs" },
{ 36, "LTE Prriticast Buffer Dump" },
{ 37, "LTE RRM Config" },
{ 1024, "EUTRA Diagnostics" },
{ 1025, "LTE Neighbor List Config" },
{ 1026, "LTE RRC Message" },
{ 1027, "LTE PHY Heartbeat" },
{ 1028, "LTE PHY Measurement" },
{ 1029, "LTE PUSCH Grouped" },
{ 1030, "LTE PUCCH Modulated" },
{ 1031, "LTE DL Link Control Grouped" },
{ 1032, "LTE Serving Cell Measurement & Config" },
{ 1033, "LTE PDCCH PHY Control PDU" },
{ 1034, "LTE UL CRC/ACK" },
{ 1035, "LTE state Parameter Control PDU" },
{ 1036, "LTE Echo Command and Response Messages" },
{ 1037, "EUTRA RF Down Done" },
{ 1038, "LTE PDSCH L2 DL-SCH payload" },
{ 1039, "LTE MCH Payload" },
{ 1040, "LTE FS2 MAC Config" },
{ 1041, "LTE RLC Tx Statistics" },
{ 1042, "LTE RLC Rx Statistics" },
{ 1043, "Multiple LTE Cell Measuremnt & Config" },
{ 1045, "LTE FS2 MAC Configuration 2" },
{ 1280, "LTE-FS2 PDCCH/PHICH L1 Information" },
{ 2000, "UMTS Command & Response Message" },
{ 2001, "UMTS Miscellaneous" },
{ 2003, "UMTS RRC Control PDU" },
{ 2004, "HSPA PDCP DL Packet Data" },
{ 2005, "HSPA FP DL Packet Data" },
{ 2006, "HSPA MAC DL Packet Data" },
{ 2007, "HSPA MAC DL Signalling" },
{ 2008, "PDCP Uplink Service Data PDU (UL SDU)" },
{ 2009, "PDCP Uplink Protocol Data PDU (UL PDU)" },
{ 2011, "HSPA RLC DEC Buffers" },
{ 2012, "HSPA RLC PDU Size In Use" },
            };}
    }
}
