namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum UL_TS_ChannelisationCode {
        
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
    }
}
