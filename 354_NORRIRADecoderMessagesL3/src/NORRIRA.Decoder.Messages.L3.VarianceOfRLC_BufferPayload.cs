namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum VarianceOfRLC_BufferPayload {
        
        plv0,
        
        plv4,
        
        plv8,
        
        plv16,
        
        plv32,
        
        plv64,
        
        plv128,
        
        plv256,
        
        plv512,
        
        plv1024,
        
        plv2k,
        
        plv4k,
        
        plv8k,
        
        plv16k,
        
        spare2,
        
        spare1,
    }
}
