namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpAmrCodecMode
    {
        
        Amr4p75 = 0,
        
        Amr5p15 = 1,
        
        Amr5p90 = 2,
        
        Amr6p70 = 3,
        
        Amr7p40 = 4,
        
        Amr7p95 = 5,
        
        Amr10p2 = 6,
        
        Amr12p2 = 7,
        
        NotApplicable = 15,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        NotUsedOrUnknown = 16,
        FullRate475BitPerSecond = 17,
        FullRate515BitPerSecond = 18,
        FullRate590BitPerSecond = 19,
        FullRate670BitPerSecond = 20,
        FullRate740BitPerSecond = 21,
        FullRate795BitPerSecond = 22,
        FullRate1020BitPerSecond = 23,
        Comfort = 24,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        noDataReceivedForFrame = 25,
        Item475 = 26,
        Item515 = 27,
        Item590 = 28,
        Item670 = 29,
        Item740 = 30,
        Item795 = 31,
        Item1020 = 32,
        Item1220 = 33,
    }
}
