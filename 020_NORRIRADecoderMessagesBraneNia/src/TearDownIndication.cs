namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum TearDownIndication {
        
        NotRequested = 0,
        
        Requested = 1,
        
        RequestedonanotherNSAPI = 2,
        
        NotApplicable = 255,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        Normal = 256,
        Abnormal = 257,
        Urgent = 258,
        Undefined = 259,
    }
}
