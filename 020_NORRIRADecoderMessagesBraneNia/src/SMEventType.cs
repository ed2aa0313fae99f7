namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum SMEventType {
        
        NWRequestedDeactivation = 0,
        
        MSRequestedDeactivation = 1,
        
        OtherCause = 255,
    }
}
