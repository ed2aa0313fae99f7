namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum URA_UpdateCause {
        
        changeOfURA,
        
        periodicURAUpdate,
        
        dummy,
        
        spare1,
    }
}
