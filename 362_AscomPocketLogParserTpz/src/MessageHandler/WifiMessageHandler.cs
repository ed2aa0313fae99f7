using System;
using System.Text;

namespace Ascom.Pocket.Log.Parser.Tpz.MessageHandler
{
    internal class WifiMessageHandler : LogMessageHandler
    {

        /// <summary>
        /// Filemarks are hex text: this prefix, a two-digit message type, then fields.
        /// </summary>
        private const string WIFI_FILEMARK_PREFIX = "57494649"; //'WIFI'
        private const string WIFI_STATUS_MESSAGE = "00";
        private const string WIFI_SCAN_START_MESSAGE = "01";
        private const string WIFI_SCAN_RESULT_MESSAGE = "02";

        //Log SSID from Wifi.Message.ConnectionInfo
        private string mSsid = "";
        private string mBssid = "";
        /// <summary>
        /// Copied from the context in Init; when false, every Wifi message is ignored.
        /// </summary>
        private bool WifiAsFilemarks = false;

        private uint enableId;
        private uint disableId;
        private uint connectionInfoId;
        private uint scanResultId;
        private MtuLogWriter log;
        private bool mEnabled = false; // Indicator of whether we currently have an open wifi session


        protected override void Init()
        {
            Context.ValueNames.TryGetId("Wifi.Message.ScanResult", out scanResultId);
            Context.ValueNames.TryGetId("Wifi.Message.Enable", out enableId);
            Context.ValueNames.TryGetId("Wifi.Message.Disable", out disableId);
            Context.ValueNames.TryGetId("Wifi.Message.ConnectionInfo", out connectionInfoId);
            log = Context.LogWriter;  
            WifiAsFilemarks = Context.WifiAsFilemarks;
            
        }
        
        public override void Handle(uint messageId, byte[] data, int offset, int length)
        {

            // Not used on old devices
            if (WifiAsFilemarks)
            {   // Process as new fileMarks restricted to initial test configuration
                if (messageId.Equals(enableId))
                {// Indicator of new wifi session
                    mEnabled = true;
                    // Status filemark: "01" for enable, "00" for disable.
                    string s = WIFI_FILEMARK_PREFIX + WIFI_STATUS_MESSAGE + "01";
                    log.WriteFilemark(s);
                }
                else if (messageId.Equals(disableId))
                {
                    mEnabled = false;
                    string s = WIFI_FILEMARK_PREFIX + WIFI_STATUS_MESSAGE + "00";
                    log.WriteFilemark(s);
                }
                else if (messageId.Equals(connectionInfoId))
                {
                    // Stores the BSSID and SSID that later scan results are matched against.
                    if (mEnabled) // Only do this at start of new wifi session
                    {
                        offset++; // Skip connection info type
                        // Parse Connection Info
                        mBssid = WifiMessageHandler.GetUtf8String(data, offset); // Get Bssid from file - BSSID as hex string
                        offset += 4; //Skip the forth byte returns that specified the lenght of the data string
                        // Advancing by character count matches the byte count only while the
                        // string is single-byte UTF-8.
                        offset += mBssid.Length; // jump past the returned bytes
                        offset += 4; //skip the forth byte returns that specified the lenght of the data string
                        offset += 4; //jump over rssi, it's not interesting in this context

                        string s1 = WifiMessageHandler.GetUtf8String(data, offset); //Parse pass frequency
                        offset += 4; //skip the bytes specificying length
                        offset += s1.Length; //skip frequency data
                        offset += 4; //skip 4 byte returns specifying length of speen string
                        mSsid = WifiMessageHandler.GetUtf8String(data, offset); // Parse SSID here and save it
                        string s = WIFI_FILEMARK_PREFIX + WIFI_SCAN_START_MESSAGE; // Connection info message "01"
                        log.WriteFilemark(s);
                        
                    }
                }
                else if (messageId.Equals(scanResultId))
                {
                
                    // Layout: a type byte, an ApState byte, an index byte, then the SSID, BSSID
                    // and capabilities strings, an Int32 RSSI and an Int32 frequency.
                    offset++; // Skip the type indicator from model
                    int apState = (int)data[offset++]; // get ApState indicator
                    int wifiIndex = (int)data[offset++]; // get index value
                    // Parse other items in list
                    string ssid = WifiMessageHandler.GetUtf8String(data, offset); // Get SSID
                    offset += 4; // Skip the forth byte return value indicating string size
                    offset += Encoding.UTF8.GetByteCount(ssid); // Skip past the data for SSID
                    string bssid = WifiMessageHandler.GetUtf8String(data, offset); //Parse 48 bit hex BSSID
                    offset += 4; // Skip past 4 byte return indicating length
                    offset += bssid.Length; //skip past the bssid data
                    string capabilities = WifiMessageHandler.GetUtf8String(data, offset); // Get security type
                    offset += 4; // Skip 4 byte return containing length info

                    offset += capabilities.Length; // Jump past data for capabilities
                    int security = 0; // Start with open security type and go up.
                    int level = System.BitConverter.ToInt32(data, offset); // Get RSSI
                    offset += 4; // Skip 
                    int freq = System.BitConverter.ToInt32(data, offset) & 0xFFFF; // keep the lower 16 bits of the frequency
                    //Need to compare the SSID and BSSID above with
                    // those parsed above and if they are the same
                    //  mark it as CONN = 1 else CN = 0; 
                    int conn = System.Convert.ToInt32(((!mSsid.Equals("")) && (!mBssid.Equals("")) && (ssid.Equals(mSsid)) && (bssid.Equals(mBssid))));
                    // conn is 1 only when both stored values are non-empty and both match exactly.
                    // An ApState other than 1 ends the session and writes nothing.
                    if (apState == 1)// test that ApState is enabled.
                    {
                        mEnabled = true;
                        // clip ssid if it is too big
                        if (ssid.Length > 32)
                        {
                            // 29 characters plus "..." keeps the result at 32.
                            ssid = ssid.Substring(0, 29);
                            ssid += "...";
                        }
                        // Strip colons out of BSSID
                        if (bssid.Length > 0)
                        {
                            bssid = bssid.Replace(":", "");
                        }
                        // get security string
                        if (capabilities.Contains("WPA2"))
                        {
                            // The first match wins: WPA2 is 1 even if WPA is also listed, WPA is
                            // 2, WEP is 4, and none is 0.
                            security |= 1;
                        }
                        else if (capabilities.Contains("WPA"))
                        {
                            security |= 2;
                        }
                        else if (capabilities.Contains("WEP"))
                        {
                            security |= 4;
                        }
                        // Convert rssi, which is a 32 bit number, to a single byte signed value clipped at -35 and -95 db
                        level = Math.Min(level, -35); // clip at max value
                        level = Math.Max(level, -95); // clip at min value
                        // For example, -20 clamps to -35, and -60 becomes 0xC4.
                        level &= 0x000000ff;
                        // The index, conn and SSID character count take two hex digits each, and
                        // the frequency takes four; for example, 2412 is "096C".
                        string s = WIFI_FILEMARK_PREFIX + WIFI_SCAN_RESULT_MESSAGE + // scan result message "02"
                                    wifiIndex.ToString("X2") +
                                    conn.ToString("X2") + ssid.Length.ToString("X2") +
                                    ConvertToHex(ssid) + bssid + security.ToString("X2") +
                                    level.ToString("X2") + freq.ToString("X4");
                        log.WriteFilemark(s);
                    }
                    else
                    {
                        mEnabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Each character becomes at least two lowercase hex digits, so "AB" becomes "4142".
        /// Characters above 0xFF produce more than two.
        /// </summary>
        private string ConvertToHex(string utf8string)
        {

            string sfinal = "";
            foreach (char c in utf8string)
            {
                int x = ((int)c);
                sfinal += string.Format("{0:x2}", Convert.ToUInt32(x.ToString()));
            }
            return sfinal;
        }
    }
}
