namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpBaseBlockTypeMode
    {
        
        TchFullrate = 0,
        
        TchHalfrateSub0 = 1,
        
        TchHalfrateSub1 = 2,
        
        Spare = 3,
        
        Pdch = 4,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Amr = 5,
        NonAmr = 6,
        NonAmrSub = 7,
    }
}
