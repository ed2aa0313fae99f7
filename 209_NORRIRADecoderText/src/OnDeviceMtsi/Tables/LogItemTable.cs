namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables {
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class LogItemTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem key) {
            string result = string.Empty;
            if (table.TryGetValue(key, out result)) {
                return result;
            }
            else if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem), key)) {
                result = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem), key);
            }
            else {
                result = NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 55944);
            }
            return result;
        }
        
        static LogItemTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem, string>();
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(17)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("ǟǅǜƬǟǥǫǢǭǠǥǢǫ", 396));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(18)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 48883));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(19)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 56721));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(20)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 27927));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(21)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 10889));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.LogItem)(22)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 29502));
            table = dictionary;
        }
    }
}
