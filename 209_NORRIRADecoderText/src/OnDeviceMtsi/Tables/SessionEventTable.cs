namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables {
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class SessionEventTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent key) {
            string result = string.Empty;
            if (table.TryGetValue(key, out result)) {
                return result;
            }
            else if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent), key)) {
                result = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent), key);
            }
            else {
                result = NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 55944);
            }
            return result;
        }
        
        static SessionEventTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent, string>();
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(0)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 23387));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(16)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 44554));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(17)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 1562));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(18)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 35049));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(19)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 2482));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(20)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 6981));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(21)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 49356));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(22)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 1943));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(23)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 42498));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(32)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 11047));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(33)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 50399));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(34)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 2021));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(35)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 25245));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(36)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 9354));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(37)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 2923));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(38)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 22710));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(39)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 21624));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(40)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 8913));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(41)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 52324));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(48)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 47292));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(49)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 25177));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(50)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 37803));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.SessionEvent)(51)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 44342));
            table = dictionary;
        }
    }
}
