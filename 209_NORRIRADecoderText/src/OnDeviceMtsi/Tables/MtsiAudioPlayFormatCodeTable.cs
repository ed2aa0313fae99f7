namespace NORRIRA.Decoder.Text.OnDeviceMtsi.Tables {
    using System;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MtsiAudioPlayFormatCodeTable {
        
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode, string> table;
        
        public static string Lookup(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode key) {
            string result = string.Empty;
            if (table.TryGetValue(key, out result)) {
                return result;
            }
            else if (System.Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode), key)) {
                result = System.Enum.GetName(typeof(NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode), key);
            }
            else {
                result = NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 55944);
            }
            return result;
        }
        
        static MtsiAudioPlayFormatCodeTable() {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode, string> dictionary = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode, string>();
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode)(0)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 23387));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode)(1)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 7734));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode)(2)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 19869));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode)(3)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 15590));
            dictionary.Add(((NORRIRA.Decoder.Messages.OnDeviceMtsi.MtsiAudioPlayFormatCode)(4)), NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 31746));
            table = dictionary;
        }
    }
}
