namespace NORRIRA.Decoder.Text.OnDeviceMtsi.BitMaskTables {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class AmrNbCodecRateBitMaskTable {
        
        public static string Lookup(int bitNo, uint value) {
            if ((value == 0U)) {
                return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 37884);
            }
            int bitValue = (1 << bitNo);
            if ((bitValue == 128)) {
                if (((value & 128) 
                            == 128)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 39387);
                }
            }
            if ((bitValue == 64)) {
                if (((value & 64) 
                            == 64)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 9746);
                }
            }
            if ((bitValue == 32)) {
                if (((value & 32) 
                            == 32)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 42228);
                }
            }
            if ((bitValue == 16)) {
                if (((value & 16) 
                            == 16)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 53506);
                }
            }
            if ((bitValue == 8)) {
                if (((value & 8) 
                            == 8)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 38817);
                }
            }
            if ((bitValue == 4)) {
                if (((value & 4) 
                            == 4)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 2907);
                }
            }
            if ((bitValue == 2)) {
                if (((value & 2) 
                            == 2)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 54786);
                }
            }
            if ((bitValue == 1)) {
                if (((value & 1) 
                            == 1)) {
                    return NORRIRA.Decoder.Text.OnDeviceAbm.StringDecoder.Decode("", 4984);
                }
            }
            return string.Empty;
        }
    }
}
