namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum UL_TS_ChannelisationCode_VHCR {
        
        cc1_1,
        
        cc2_1,
        
        cc2_2,
        
        cc4_1,
        
        cc4_2,
        
        cc4_3,
        
        cc4_4,
        
        cc8_1,
        
        cc8_2,
        
        cc8_3,
        
        cc8_4,
        
        cc8_5,
        
        cc8_6,
        
        cc8_7,
        
        cc8_8,
        
        cc16_1,
        
        cc16_2,
        
        cc16_3,
        
        cc16_4,
        
        cc16_5,
        
        cc16_6,
        
        cc16_7,
        
        cc16_8,
        
        cc16_9,
        
        cc16_10,
        
        cc16_11,
        
        cc16_12,
        
        cc16_13,
        
        cc16_14,
        
        cc16_15,
        
        cc16_16,
        
        cc32_1,
        
        cc32_2,
        
        cc32_3,
        
        cc32_4,
        
        cc32_5,
        
        cc32_6,
        
        cc32_7,
        
        cc32_8,
        
        cc32_9,
        
        cc32_10,
        
        cc32_11,
        
        cc32_12,
        
        cc32_13,
        
        cc32_14,
        
        cc32_15,
        
        cc32_16,
        
        cc32_17,
        
        cc32_18,
        
        cc32_19,
        
        cc32_20,
        
        cc32_21,
        
        cc32_22,
        
        cc32_23,
        
        cc32_24,
        
        cc32_25,
        
        cc32_26,
        
        cc32_27,
        
        cc32_28,
        
        cc32_29,
        
        cc32_30,
        
        cc32_31,
        
        cc32_32,
    }
}
