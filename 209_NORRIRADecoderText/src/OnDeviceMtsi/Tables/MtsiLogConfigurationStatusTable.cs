namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables {
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MtsiLogConfigurationStatusTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus key) {
            string result = string.Empty;
            if (table.TryGetValue(key, out result)) {
                return result;
            }
            else if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus), key)) {
                result = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus), key);
            }
            else {
                result = NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 55944);
            }
            return result;
        }
        
        static MtsiLogConfigurationStatusTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus, string>();
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus)(0)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 36320));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus)(1)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 27759));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus)(2)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 27583));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiLogConfigurationStatus)(3)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 61907));
            table = dictionary;
        }
    }
}
