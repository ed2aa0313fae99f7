namespace NORRIRA.Decoder.Messages.BraneNia {
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum TchDlNonAmrSpeechFrameTypeOption {
        
        Speech = 0,
        
        Facch = 1,
        
        InvalidSid = 2,
        
        ValidSid = 3,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        SpeechGood = 4,
        SpeechBad = 5,
        RateZeroFrame = 6,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Sid = 7,
        SidNotUsed = 8,
        NoData = 9,
    }
}
