using System;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServiceOptionNumberTable
    {
        private static Dictionary<UInt32, string> table;

        public static string Lookup(UInt32 key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                value = "Unknown";
            }

            return value;
        }

        static ServiceOptionNumberTable()
        {
            Dictionary<UInt32, string> tempTable = new Dictionary<UInt32, string>();

            tempTable.Add((UInt32)1, "Basic variable rate voice");
            tempTable.Add((UInt32)2, "Mobile station loopback");
            tempTable.Add((UInt32)3, "EVRC");
            tempTable.Add((UInt32)4, "Supplemental Services");
            tempTable.Add((UInt32)5, "SMS");
            tempTable.Add((UInt32)6, "Basic fixed rate voice");
            tempTable.Add((UInt32)7, "Mobile Station loopback");
            tempTable.Add((UInt32)8, "SMS");
            tempTable.Add((UInt32)9, "Mobile station loopback");
            tempTable.Add((UInt32)10, "Variable rate 8k Data, synchronous");
            tempTable.Add((UInt32)11, "Variable rate 8k Data, asynchronous");
            tempTable.Add((UInt32)12, "External data service");
            tempTable.Add((UInt32)13, "External data service");
            tempTable.Add((UInt32)14, "External data service");
            tempTable.Add((UInt32)15, "Unknown");
            tempTable.Add((UInt32)16, "Forward Link Markov");
            tempTable.Add((UInt32)17, "Loopback Markov");
            tempTable.Add((UInt32)18, "STD Markov 1x13K");
            tempTable.Add((UInt32)19, "TDSO SO32");
            tempTable.Add((UInt32)20, "STD Markov IS-890");
            tempTable.Add((UInt32)21, "TDSO SO33");
            tempTable.Add((UInt32)22, "VR 8K RC1/RC2 Rev1");
            tempTable.Add((UInt32)23, "AMPS Data SO 1");
            tempTable.Add((UInt32)24, "AMPS Data SO 2");
            tempTable.Add((UInt32)25, "VR 8K RC1/RC2 Rev1 Async");
            tempTable.Add((UInt32)26, "VR SMS RC1/RC2 Rev2");
            tempTable.Add((UInt32)27, "VR 8K RC1/RC2 Rev2");
            tempTable.Add((UInt32)28, "VR 8K RC1/RC2 Rev2");
            tempTable.Add((UInt32)29, "Mobile Station IP Loopback");
            tempTable.Add((UInt32)30, "Service Depedent");
            tempTable.Add((UInt32)31, "Service Depedent");
            tempTable.Add((UInt32)32, "Packet Data SO 2");
            tempTable.Add((UInt32)33, "Packet Data SO 27");
            tempTable.Add((UInt32)34, "Packet Data TDSO");
            tempTable.Add((UInt32)35, "Occupancy test TDSO");
            tempTable.Add((UInt32)36, "Occupancy test TDSO");
            tempTable.Add((UInt32)37, "Occupancy test TDSO");
            tempTable.Add((UInt32)38, "Packet Data SO 33");
            tempTable.Add((UInt32)39, "Packet Data SO 35");
            tempTable.Add((UInt32)40, "Secondary MDR Packet Data SO 2");
            tempTable.Add((UInt32)41, "Secondary IP Packet Data SO 2");
            tempTable.Add((UInt32)42, "Secondary MDR Packet Data SO 27");
            tempTable.Add((UInt32)43, "Secondary IP Packet Data SO 27");
            tempTable.Add((UInt32)44, "Secondary MDR Test Data SO 50");
            tempTable.Add((UInt32)45, "Secondary IP Test Data SO 50");
            tempTable.Add((UInt32)46, "Secondary MDR Test Data SO 51");
            tempTable.Add((UInt32)47, "Secondary IP Test Data SO 51");
            tempTable.Add((UInt32)48, "Secondary MDR Test Data SO 52");
            tempTable.Add((UInt32)49, "Secondary IP Test Data SO 52");
            tempTable.Add((UInt32)50, "Secondary MDR Test Data SO 53");
            tempTable.Add((UInt32)51, "Secondary IP Test Data SO 53");
            tempTable.Add((UInt32)52, "SO 53 Octet Test");
            tempTable.Add((UInt32)53, "SO 53 Octet Test");
            tempTable.Add((UInt32)54, "SO 54 Octet Test");
            tempTable.Add((UInt32)55, "TDSO SO55L_RATE");
            tempTable.Add((UInt32)56, "LDS SO 56");
            tempTable.Add((UInt32)57, "LDS SO 57");
            tempTable.Add((UInt32)58, "TDSO SO58");
            tempTable.Add((UInt32)59, "TDSO SO59");
            tempTable.Add((UInt32)60, "eCAL SO60");
            tempTable.Add((UInt32)61, "eCAL SO61");
            tempTable.Add((UInt32)62, "eCAL SO62");
            tempTable.Add((UInt32)63, "eCAL SO63");
            tempTable.Add((UInt32)64, "eCAL SO64");
            tempTable.Add((UInt32)65, "Packet Data TDSO 9k MDR");
            tempTable.Add((UInt32)66, "Pkt Trigger Svc");
            tempTable.Add((UInt32)67, "Pkt Trigger Svc");
            tempTable.Add((UInt32)68, "Pkt Trigger Svc");
            tempTable.Add((UInt32)69, "Pkt Trigger Svc");
            tempTable.Add((UInt32)70, "Pkt Trigger Svc");
            tempTable.Add((UInt32)4100, "Data Over Signaling");
            tempTable.Add((UInt32)4101, "Test Data");
            tempTable.Add((UInt32)4102, "Secondary MDR Test Data");
            tempTable.Add((UInt32)4103, "Secondary IP Test Data");
            tempTable.Add((UInt32)4104, "Secondary IP Test Data 2");
            
            table = tempTable;
        }
    }
}
