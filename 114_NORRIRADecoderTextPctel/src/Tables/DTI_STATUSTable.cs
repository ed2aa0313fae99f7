namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    /// <summary>Bit values for value DTI_STATUS</summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTI_STATUSTable
    {
        /// <summary>Lookup for value DTI_STATUS</summary>
        /// <param name="key">Value to find</param>
        /// <returns>Lookup string</returns>
        public static string Lookup(System.UInt32 key)
        {
            string retVal = string.Empty;
            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "ERROR: Unknown status value";
            }

            return retVal;
        }

        /// <summary>Lookup table for DTI_STATUS</summary>
        private static System.Collections.Generic.Dictionary<System.UInt32, string> table = new System.Collections.Generic.Dictionary<System.UInt32, string>()
        {
            { 0, "Normal" },
            { 1, "Reserved" },
            { 2, "Reserved" },
            { 3, "Device Error" },
            { 4, "System Not Ready" },
            { 5, "Invalid Channel/Style/Bandwidth" },
            { 6, "Device Scanning: Message not valid" },
            { 7, "Device Suspended: Message not valid" },
            { 8, "Device in Maintenance Mode: Message not valid." },
            { 9, "Illegal Message: Opcode invalid" },
            { 10, "Illegal Message: Parameter out of range" },
            { 12, "Device Overflow" },
            { 13, "Device Busy" },
            { 14, "Checksum Error" },
            { 15, "Scan Group Exceeded" },
            { 16, "Reserved" },
            { 17, "Manual Mode Only" },
            { 18, "Response timeout" },
            { 19, "Channel/Frequency out of range" },
            { 20, "Invalid Band" },
            { 21, "Invalid Protocol" },
            { 22, "No pilot" },
            { 23, "DPS System Not Ready" },
            { 24, "Too many output messages" },
            { 25, "Number of data blocks return too big" },
            { 26, "Insufficent Memory" },
            { 27, "Too Many Data Pilots for specified Data Modes" },
            { 28, "Triggered Scanning Mode" },
            { 29, "Unsupported Trigger" },
            { 30, "Invalid Option" },
            { 31, "Invalid Code Slot" },
            { 32, "Invalid Software Type" },
            { 33, "Invalid Configuration Code" },
            { 34, "Invalid Key" },
            { 35, "Corrupt Configuration Table" },
            { 36, "Incorrect ESN" },
            { 37, "Incorrect Option signature" },
            { 38, "Not in Production Mode" },
            { 39, "Not in Debug Mode" },
            { 40, "Incorrect Debug Target" },
            { 41, "Invalid Scan List Number" },
            { 42, "Number of Pilots too large" },
            { 43, "Number of Channels too large" },
            { 44, "Number of TopN Pilots too large" },
            { 45, "Number of Walsh Code Channels too large" },
            { 46, "Number of channels/pilots will exceed MaxNumOfSlots" },
            { 47, "Auto mode parameter too large" },
            { 48, "Unsupported Walsh Code length" },
            { 49, "Incorrect Clock Card type" },
            { 50, "All options are full" },
            { 51, "Invalid Device ID" },
            { 52, "Number of Output Blocks less than minimum" },
            { 53, "Invalid Parameter Code" },
            { 54, "Unsupported Request" },
            { 55, "Unsupported Correlation Taps" },
            { 56, "Unsupported Timing Mode" },
            { 57, "No Data Available" },
            { 58, "Incorrect receiver or Interface Used" },
            { 59, "Invalid Message Length" },
            { 60, "Mandatory Element Error" },
            { 61, "Invalid Dwell Time" },
            { 62, "Manual Support Error" },
            { 63, "Timing Offset Error" },
            { 64, "Invalid Band Protocol Configuration" },
            { 65, "Configuration Option Not Installed" },
            { 66, "Unsupported Multiple Bands Scanning" },
            { 128, "Input Power too high for radio" },
            { 129, "Reserved" },
            { 130, "HW not Configured" },
            { 131, "HW not Calibrated" },
            { 132, "Invalid Parameter Code" },
            { 133, "No GPS Time Alignment" },
            { 134, "Reserved" },
            { 135, "Message Truncated" },
            { 136, "No pilot with Header" },
            { 137, "Invalid GPS message checksum" },
            { 138, "Input value adjusted" },
            { 139, "Temperature not available" },
            { 142, "GPS holdover GPS signal lost, scanner is in GPS Holdover mode" },
            { 143, "No Sync Time Alignment Synchronization with Sync channel in progress or lost" },
            { 145, "Scanner did not complete boot-up" },
            { 147, "Carrier RSSI Below Threshold" },
            { 148, "No Channels with Pilots" }
        };
    }
}
