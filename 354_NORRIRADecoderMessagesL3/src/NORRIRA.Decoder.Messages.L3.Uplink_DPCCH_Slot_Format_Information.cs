namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum Uplink_DPCCH_Slot_Format_Information {
        
        slot_format_1,
        
        dummy,
        
        slot_format_4,
        
        spare1,
    }
}
