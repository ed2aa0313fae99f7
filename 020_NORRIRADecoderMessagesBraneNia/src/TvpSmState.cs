namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpSmState
    {

        NotAllocated = 0,

        Requested,

        Allocated,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        Active = 3,
        ActivePending = 4,
        Attached = 5,
        RequestMsSup = 6,
        ActivePdp = 7,
    }
}
