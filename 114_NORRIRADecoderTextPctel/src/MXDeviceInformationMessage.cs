/*
 * Formats a decoded Pctel MX device information message as display fields plus two arrays. A
 * caller hands a general Message to the public FormatMessage, which narrows it to the MX message
 * type and delegates to the private overload. That overload triggers the message's own decode and,
 * on success, emits identity strings, version numbers, the protocol/band entries and the option
 * entries in a fixed order. Codes are translated either through the shared protocol and band
 * tables or through local switch helpers that default to "Unknown". Array and item begin/end calls
 * are kept strictly nested.
 */
namespace NORRIRA.Decoder.Text.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message(MessageIdentity.MXPctel55344)]
    [DisplayName("Device Information")]
    public static class MXDeviceInformationMessage
    {
        /// <summary>
        /// Does the actual field output for a message already known to be the MX type. Its only
        /// caller here is the public overload below.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "context is never used, but signature must look this way")]
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pctel.MXDeviceInformationMessage message, FormatData formatData, TextDecoderContext context)
        {
            
            // Nothing is added unless decoding reports success, so a failed decode leaves
            // formatData exactly as it was passed in.
            if(message.TryDecodeMessage())
            {
                formatData.AddField("Device ID", message.DeviceId);
                formatData.AddField("USB Connection String", message.UsbConnectionString);
                formatData.AddField("ESN", message.Esn);
                // Device type text is produced by ExtendsDeviceType.StringValue, not by a helper
                // in this class.
                formatData.AddField("Device Type", NORRIRA.Equipment.Frames.PCTEL.Enums.ExtendsDeviceType.StringValue(message.DeviceType));
                // Version values go through their plain ToString, while the code lookups further
                // down are formatted with the invariant culture.
                formatData.AddField("Product Reference Version", message.ProductReferenceVersion.ToString());
                formatData.AddField("API Version", message.ApiVersion.ToString());
                formatData.AddField("Software Release Version", message.SoftwareReleaseVersion.ToString());
                formatData.AddField("ASN.1 Version", message.Asn1Version.ToString());
                // Begun ahead of the null test, so even with no ProtocolBandList the output
                // carries an empty Protocol/Band List array, closed by the EndArray that follows.
                formatData.BeginArray("Protocol/Band List", string.Empty);
                if(message.ProtocolBandList != null)
                {
                    foreach(NORRIRA.Equipment.Frames.PCTEL.Items.ProtocolBandListItem current_protocolbandlistitem in message.ProtocolBandList)
                    {
                        // An entry with protocol code 0 is skipped without opening an item; a list
                        // with codes 0, 7, 0 therefore shows one entry.
                        if(current_protocolbandlistitem.ProtocolCode != 0)
                        {
                            formatData.BeginArrayItem(string.Empty);
                            // The stored code is widened to int and cast to the enum for the
                            // shared lookup. The band on the next line is looked up the same way,
                            // even when its code is 0.
                            formatData.AddField("Protocol", String.Format(CultureInfo.InvariantCulture, "{0}", PctelProtocolCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelProtocolCodes)(int)current_protocolbandlistitem.ProtocolCode)));
                            formatData.AddField("Band", String.Format(CultureInfo.InvariantCulture, "{0}", PctelBandCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelBandCodes)(int)current_protocolbandlistitem.BandCode)));
                            // Antenna values 0 through 6 map to text, with 0 meaning no such
                            // input; values such as 9 fall through to Unknown.
                            formatData.AddField("Antenna", GetAntennaFromCode(current_protocolbandlistitem.Antenna));
                            formatData.EndArrayItem();
                        }
                    }
                }
                    
                formatData.EndArray();

                // Like the list above, this array always appears, and it is empty when
                // ProtocolOptionList is null.
                formatData.BeginArray("Options List", string.Empty);
                if(message.ProtocolOptionList != null)
                {
                    for(int i = 0; i < message.ProtocolOptionList.Count; i++)
                    {
                        // An item is opened for every element, whatever its protocol code, so the
                        // entries here match the list length one for one.
                        formatData.BeginArrayItem(string.Empty);                       
                        // A nonzero code routes the option through a protocol's own table. Code 0
                        // means a device-wide option, which skips the Protocol field and uses
                        // GetOptionFromCode.
                        if(message.ProtocolOptionList[i].ProtocolCode != 0)
                        {
                            // Converted once and reused, so the printed protocol and the table
                            // chosen below come from the same value.
                            PctelProtocolCodes my_Protocol = (PctelProtocolCodes)(int)(message.ProtocolOptionList[i].ProtocolCode);
                            formatData.AddField("Protocol", String.Format(CultureInfo.InvariantCulture, "{0}", PctelProtocolCodesTable.Lookup(my_Protocol)));
                            // Option numbers are only meaningful within a protocol: option 11
                            // reads GSM Blind Scanning here but FD-LTE Blind Scanning under LTE. A
                            // protocol outside this chain still gets its Protocol field but no
                            // Option field.
                            if (my_Protocol == PctelProtocolCodes.Gsm)
                            {
                                formatData.AddField("Option", GetGsmOptionFromCode(message.ProtocolOptionList[i].OptionCode)); 
                            }
                            else if (my_Protocol == PctelProtocolCodes.Wcdma3Gpp)
                            {
                                formatData.AddField("Option", GetWcdmaOptionFromCode(message.ProtocolOptionList[i].OptionCode)); 
                            }
                            else if (my_Protocol == PctelProtocolCodes.Lte)
                            {
                                formatData.AddField("Option", GetLteOptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.Tdlte)
                            {
                                formatData.AddField("Option", GetTdLteOptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.Is95)
                            {
                                formatData.AddField("Option", GetIs95OptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.Is2000)
                            {
                                formatData.AddField("Option", GetIs2000OptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.Is856Evdo)
                            {
                                formatData.AddField("Option", GetIs856OptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.TdScdma)
                            {
                                formatData.AddField("Option", GetTdscdmaOptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }
                            else if (my_Protocol == PctelProtocolCodes.Wifi)
                            {
                                formatData.AddField("Option", GetWifiOptionFromCode(message.ProtocolOptionList[i].OptionCode));
                            }                            
                        }
                        else
                        {
                            // Device-wide option: code 10 reads Recording to SD Card, and an
                            // unlisted code such as 4 reads Unknown.
                            formatData.AddField("Option", GetOptionFromCode(message.ProtocolOptionList[i].OptionCode));
                        }
                        
                        // A zero band code omits the Band field for this option rather than
                        // looking code 0 up.
                        if(message.ProtocolOptionList[i].BandCode != 0)
                        {
                            formatData.AddField("Band", String.Format(CultureInfo.InvariantCulture, "{0}", PctelBandCodesTable.Lookup((NORRIRA.Decoder.Messages.Pctel.PctelBandCodes)(int)message.ProtocolOptionList[i].BandCode)));
                        }
                        // Always reached after either branch, so every item opened at the loop top
                        // is closed.
                        formatData.EndArrayItem();
                    }
                }
                    
                formatData.EndArray();
            }
        }

        /// <summary>
        /// General-signature entry point that reports true once the message is an
        /// MXDeviceInformationMessage, even when its decode then fails and adds nothing. Any other
        /// type returns false and formatData is left alone.
        /// </summary>
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool decoded = false;
            // A null message or one of another type makes this cast return null, which leaves
            // decoded false.
            var messageTyped = message as NORRIRA.Decoder.Messages.Pctel.MXDeviceInformationMessage;
            if (messageTyped != null)
            {
                FormatMessage(messageTyped, formatData, context);
                decoded = true;
            }
            return decoded;
        }

        /// <summary>
        /// Options not tied to a protocol; only 1, 3 and 5 to 10 have names, and any other value,
        /// including 0, gives Unknown.
        /// </summary>
        private static string GetOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "GPS Navigation"; break;
            case 3: result = "Spectrum Analyzer"; break; 
            case 5: result = "Absolute Time Stamp"; break;
            case 6: result = "Enhanced Power"; break;
            case 7: result = "Bluetooth Interface"; break;
            case 8: result = "Bluetooth USB Adapter"; break;
            case 9: result = "WiFi USB Adapter"; break;
            case 10: result = "Recording to SD Card"; break;
            }
            return result;
           
        }

        /// <summary>
        /// Antenna lookup for protocol/band entries; here 0 has explicit text instead of the
        /// Unknown default.
        /// </summary>
        private static string GetAntennaFromCode(uint antennaCode)
        {
            string result = "Unknown";    
            switch (antennaCode)
            {
            case 0: result = "This antenna input is not available"; break;
            case 1: result = "Radio Frequency Input 1"; break;
            case 2: result = "Radio Frequency Input 2"; break; 
            case 3: result = "Radio Frequency Input 3"; break;
            case 4: result = "Radio Frequency Input 4"; break;
            case 5: result = "Radio Frequency Input 5"; break;
            case 6: result = "Radio Frequency Input 6"; break;
            }
            return result;
           
        }
        /// <summary>
        /// GSM option names for codes 1, 2, 4, 5, 11 and 13.
        /// </summary>
        private static string GetGsmOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "GSM support"; break;
            case 2: result = "GSM BSIC (Color code) decoding"; break; 
            case 4: result = "GSM BCCH C/I measurement"; break;
            case 5: result = "GSM BCCH Layer 3 Message Decoding"; break;
            case 11: result = "GSM  Blind Scanning"; break;
            case 13: result = "GSM  Clarify Scanning"; break;
            }
            return result;
           
        }
        /// <summary>
        /// WCDMA option names, with code 32 as the highest listed value.
        /// </summary>
        private static string GetWcdmaOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "3GPP WCDMA support"; break;
            case 3: result = "3GPP WCDMA Pilot Scanning"; break; 
            case 5: result = "3GPP WCDMA  BCH Layer 3 Message Decoding"; break;
            case 8: result = "3GPP WCDMA Extended Dynamic Range"; break;
            case 11: result = "3GPP WCDMA Blind Scanning"; break;
            case 13: result = "3GPP WCDMA Clarify Pilot Scanning"; break;
            case 32: result = "3GPP WCDMA Ehnanced Clarify Pilot Scanning ONLY with SeeGull NGx"; break;
            }
            return result;
           
        }
         /// <summary>
         /// IS-95 option names for the codes 1, 3, 8 and 11.
         /// </summary>
         private static string GetIs95OptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "IS-95 support"; break;
            case 3: result = "IS-95 Pilot Scanning"; break; 
            case 8: result = "IS-95 Extended Dynamic Range"; break;
            case 11: result = "IS-95 Blind Scanning"; break;
            }
            return result;
           
        }
          /// <summary>
          /// IS-2000 option names, over the same code set as the IS-95 helper.
          /// </summary>
          private static string GetIs2000OptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "IS-2000 support"; break;
            case 3: result = "IS-2000 Pilot Scanning"; break; 
            case 8: result = "IS-2000 Extended Dynamic Range"; break;
            case 11: result = "IS-2000 Blind Scanning"; break;
            }
            return result;
           
        }

        /// <summary>
        /// IS-856 option names, again over the codes 1, 3, 8 and 11.
        /// </summary>
        private static string GetIs856OptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "IS-856  support"; break;
            case 3: result = "IS-856 Pilot Scanning"; break; 
            case 8: result = "IS-856 Extended Dynamic Range"; break;
            case 11: result = "IS-856 Blind Scanning"; break;
            }
            return result;
           
        }
        /// <summary>
        /// FD-LTE option names for the codes 1, 5, 11, 12 and 44.
        /// </summary>
        private static string GetLteOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "FD-LTE support"; break;
            case 5: result = "FD-LTE Master/System Information Block Decoding"; break; 
            case 11: result = "FD-LTE Blind Scanning"; break;
            case 12: result = "Enhanced FD-LTE Signal Scanning"; break;
            case 44: result = "Enhanced FD-LTE Signal 2RX Scanning"; break;
            }
            return result;
        }
        /// <summary>
        /// TD-LTE option names; compared with the FD-LTE helper, this one also names code 13.
        /// </summary>
        private static string GetTdLteOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "TD-LTE support"; break;
            case 5: result = "TD-LTE Master/System Information Block Decoding"; break; 
            case 11: result = "TD-LTE Blind Scanning"; break;
            case 12: result = "Enhanced TD-LTE Signal Scanning"; break;
            case 13: result = "TD-LTE Power Analysis Scanning"; break;
            case 44: result = "Enhanced TD-LTE Signal 2RX Scanning"; break;
            }
            return result;
        }
        /// <summary>
        /// TD-SCDMA option names for the codes 1, 3, 5 and 11.
        /// </summary>
        private static string GetTdscdmaOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "TD-SCDMA support"; break;
            case 3: result = "TD-SCDMA Pilot Scanning"; break; 
            case 5: result = "TD-SCDMA BCH Layer 3 Message Decoding"; break;
            case 11: result = "TD-SCDMA Blind Scanning"; break;
            }
            return result;
        }
         /// <summary>
         /// WiFi has names only for codes 1 and 11; everything else gives Unknown.
         /// </summary>
         private static string GetWifiOptionFromCode(uint optionCode)
        {
            string result = "Unknown";    
            switch (optionCode)
            {
            case 1: result = "WiFi support"; break;
            case 11: result = "WiFi Blind Scanning"; break;
            }
            return result;
        }
    }
}
