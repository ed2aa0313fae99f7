/*
 * Turns 32-bit PCTEL option codes into display text of the form "(0xXXXXXXXX) description". Codes
 * with the top bit clear are looked up in a fixed table of named options, and unknown ones fall
 * back to "Undefined value". Codes with the top bit set are split into a protocol field and a band
 * field, whose names come from PctelProtocolCodesTable and PctelBandCodesTable. The table is
 * filled once during static initialization and is only read after that.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    
    /// <summary>
    /// PCTEL text Utility class
    /// </summary>   
    public static class PctelTextUtility
    {
        /// <summary>
        /// PCTEL option code generation.
        /// </summary>
        private static readonly Dictionary<uint,string> PCTELOptionCodes = new Dictionary<uint,string>()
        { 
            { 0x00000003, "IS-95 Basic" },
            { 0x00010000, "GPS Navigation" },        
            { 0x00010001, "GSM Support" },
            { 0x00010002, "IS-136 Support" },
            { 0x00010003, "IS-95 Support" },
            { 0x00010004, "3GPP WCDMA Support" },
            { 0x00010005, "IS-2000 Support" },
            { 0x00010006, "IS-856 Support" },
            { 0x00010007, "iDEN Support" },
            { 0x00010008, "TDSCDMA Support" },
            { 0x00010009, "WiMAX Support" },
            { 0x0001000A, "LTE Support" },
            { 0x0001000B, "TD-LTE Support" },
            { 0x00020001, "BSIC" },
            { 0x00020002, "DVCC" },
            { 0x00020007, "iDEN DCC" },
            { 0x00030000, "Spectrum Analysis" },
            { 0x00030001, "Multiple BSIC" },
            { 0x00030003, "IS-95 Pilot" },
            { 0x00030004, "3GPP WCDMA Pilot" },
            { 0x00030005, "IS-2000 Pilot" },
            { 0x00030006, "IS-856 Pilot" },
            { 0x00030008, "TDSCDMA Pilot" },
            { 0x00030009, "WiMAX Preamble" },
            { 0x0003000A, "LTE Signal" },
            { 0x00040000, "RSSI Frequency Scan Disabled" },
            { 0x00040001, "GSM BCCH C/I" },
            { 0x00040003, "IS-95 Code Domain" },
            { 0x00040005, "IS-2000 Code Domain" },
            { 0x00040007, "iDEN SQE" },
            { 0x00050000, "Absolute Timestamp" },
            { 0x00050001, "GSM Normal BCCH" },
            { 0x00050003, "IS-95 Layer 3 Msg Decoding" },
            { 0x00050004, "3GPP WCDMA BCH Decoding" },
            { 0x00050005, "IS-2000 Layer 3 Msg Decoding" },
            { 0x0005000A, "FD-LTE Master/System Information Block Decoding" },
            { 0x0005000B, "TD-LTE Master/System Information Block Decoding" },
            { 0x00060000, "Enhanced Power Scan" },
            { 0x00060004, "WCDMA SIR" },
            { 0x00070001, "GSM HRTOA" },
            { 0x00070003, "IS-95 Sync Ch Timing" },
            { 0x00070005, "IS-2000 Sync Ch Timing" },
            { 0x00070007, "iDEN HRTOA" },
            { 0x00080001, "Continuous Message Decoding" },
            { 0x00080003, "IS-95 Extended Dynamic Range" },
            { 0x00080004, "3GPP WCDMA Extended Dynamic Range" },
            { 0x00080005, "IS-2000 Extended Dynamic Range" },
            { 0x00080009, "WiMAX Extended Dynamic Range" },
            { 0x00090003, "IS-95 Pilot Detail Disabled" },
            { 0x00090005, "IS-2000 Pilot Detail Disabled" },
            { 0x000A0004, "3GPP WCDMA Extended BCH Decoding Dynamic Range" },
            { 0x000B0001, "GSM  Blind Scanning" },
            { 0x000B0004, "3GPP WCDMA Blind Scanning" },
            { 0x000B0003, "IS-95 Blind Scanning" },
            { 0x000B0005, "IS-2000 Blind Scanning" },
            { 0x000B0006, "IS-856 Blind Scanning" },
            { 0x000B0008, "TD-SCDMA Blind Scanning" },
            { 0x000B000A, "LTE Blind Scanning" },
            { 0x000B000B, "TD-LTE Blind Scanning" },
            { 0x000B000C, "WiFi Blind Scanning" },
            { 0x000C000A, "Enhanced FD-LTE Signal Scanning" },
            { 0x000C000B, "Enhanced TD-LTE Signal Scanning" },
            { 0x000D000B, "TD-LTE Power Analysis Scanning" },
            { 0x002C000A, "Enhanced LTE Signal 2RX Scanning" },
            { 0x002C000B, "Enhanced TD-LTE Signal 2RX Scanning" },
            { 0x0642C0F1, "Production Option key" },
            { 0x05CCD40A, "Debug option key" }
        };

        /// <summary>
        /// Returns the equivalent text description of the specified Option ID. 
        /// </summary>
        /// <param name="optionCode">Option ID hex value</param>
        /// <returns>Text Description</returns>
        public static string FormatOptionCode(uint optionCode)
        {
            string formattedOptionCode;

            // Bit 31 chooses the encoding. Values of 0x80000000 and above are packed protocol/band
            // codes. Anything below is a plain table key, so 0x0001000A takes the else branch.
            if (optionCode >= 0x80000000)
            {
                // The low 8 bits hold the protocol, and bits 8 to 15 are not used by either field.
                // The enum cast accepts any value, whether or not a named member exists for it.
                PctelProtocolCodes protocolCode = (PctelProtocolCodes)(optionCode & 0xFF);
                // Bits 16 to 30 hold the band, and the 0x7FFF mask drops the bit-31 flag. Example:
                // 0x8005000A gives protocol 0x0A and band 0x8005 & 0x7FFF = 0x0005.
                PctelBandCodes bandCode = (PctelBandCodes)((optionCode >> 16) & 0x7FFF);

                // A zero protocol byte shows only the band name. Any non-zero protocol puts the
                // protocol name before the band name, separated by a comma.
                if ((int)protocolCode > 0)
                {
                    // X8 pads the code to eight upper-case hex digits, and InvariantCulture keeps
                    // the text the same under every current culture.
                    formattedOptionCode = string.Format(CultureInfo.InvariantCulture, "(0x{0:X8}) {1}, {2}", optionCode, PctelProtocolCodesTable.Lookup(protocolCode), PctelBandCodesTable.Lookup(bandCode));
                }
                else
                {
                    formattedOptionCode = string.Format(CultureInfo.InvariantCulture, "(0x{0:X8}) {1}", optionCode, PctelBandCodesTable.Lookup(bandCode));
                }
            }
            else
            {
                // Example: 0x0001000A formats as "(0x0001000A) LTE Support". 0x00000001 is not in
                // the table, so it gives "(0x00000001) Undefined value".
                formattedOptionCode = string.Format(CultureInfo.InvariantCulture, "(0x{0:X8}) {1}", optionCode, Lookup(optionCode));
            }

            return formattedOptionCode;
        }

        /// <summary>
        /// Lookup the option code
        /// </summary>
        /// <param name="key">Opion Code Id</param>
        /// <returns>returns value(PCTEL Option ID)based on key value</returns>
        private static string Lookup(uint key)
        {
            string value;
            // TryGetValue lets an unknown code fall back to the default text instead of raising
            // the KeyNotFoundException the indexer would throw.
            if (!PCTELOptionCodes.TryGetValue(key, out value))
            {
                value = "Undefined value";
            }

            return value;
        }
    }
}
