namespace NORRIRA.Decoder.Text.OnDeviceMtsi.BitMaskTables {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class EvrcBCodecRateBitMaskTable {
        
        public static string Lookup(int bitNo, uint value) {
            if ((value == 0U)) {
                return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 37884);
            }
            int bitValue = (1 << bitNo);
            if ((bitValue == 8)) {
                if (((value & 8) 
                            == 8)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("ʈʻʮʿ˺˫˵ˢ˺˲˫ˬ˺ʸʳʮʩ˳", 730);
                }
            }
            if ((bitValue == 4)) {
                if (((value & 4) 
                            == 4)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 54949);
                }
            }
            if ((bitValue == 2)) {
                if (((value & 2) 
                            == 2)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 38418);
                }
            }
            if ((bitValue == 1)) {
                if (((value & 1) 
                            == 1)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 52072);
                }
            }
            return string.Empty;
        }
    }
}
