namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum WindowSizeDAR_r6 {
        
        ws4,
        
        ws8,
        
        ws16,
        
        ws32,
        
        ws40,
        
        ws48,
        
        ws56,
        
        ws64,
    }
}
