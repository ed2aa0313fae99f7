namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    using System;
    
    using System.Collections.Generic;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    using NORRIRA.Decoder.Messages.Pctel;
    
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    
    
    
    
    using NORRIRA.Decoder.Text.Pctel;
    using NORRIRA.Decoder.Text.Pctel.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    // The media type the WiFi media type IE of 137 reads (its own enum, whose members this table names).
    using WifiMediaTypeValue = NORRIRA.Decoder.Messages.Pctel.IeWifiMediaType.WifiMediaTypeValue;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class WifiMediaTypeValueTable
    {
        private static Dictionary<WifiMediaTypeValue, string> table = new Dictionary<WifiMediaTypeValue, string>()
        {
            {WifiMediaTypeValue.Dot11A, "802.11a"},
            {WifiMediaTypeValue.Dot11B, "802.11b"},
            {WifiMediaTypeValue.Dot11G, "802.11g"},
            {WifiMediaTypeValue.Dot11N, "802.11n"},
            {WifiMediaTypeValue.Dot11Ac, "802.11ac"}
        };
        
        public static string Lookup(WifiMediaTypeValue key)
        {
            string tableValue = string.Empty;
            if(!table.TryGetValue(key, out tableValue))
            {
                if(Enum.IsDefined(typeof(WifiMediaTypeValue), key))
                {
                    tableValue = Enum.GetName(typeof(WifiMediaTypeValue), key);
                }
                else
                {
                    tableValue = "Undefined value";
                }
                
            }
            return tableValue;
        }
    }
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CommunicationInterfaceValueTable
    {
        private static Dictionary<CommunicationInterfaceValue, string> table = new Dictionary<CommunicationInterfaceValue, string>()
        {
            {CommunicationInterfaceValue.Usb, "USB"},
            {CommunicationInterfaceValue.Rs232, "RS-232"},
            {CommunicationInterfaceValue.Ethernet, "Ethernet"},
            {CommunicationInterfaceValue.Bluetooth, "Bluetooth"}
        };
        
        public static string Lookup(CommunicationInterfaceValue key)
        {
            string tableValue = string.Empty;
            if(!table.TryGetValue(key, out tableValue))
            {
                if(Enum.IsDefined(typeof(CommunicationInterfaceValue), key))
                {
                    tableValue = Enum.GetName(typeof(CommunicationInterfaceValue), key);
                }
                else
                {
                    tableValue = "Undefined value";
                }
                
            }
            return tableValue;
        }
    }
}
