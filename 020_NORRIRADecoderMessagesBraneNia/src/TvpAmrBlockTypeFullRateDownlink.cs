namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpAmrBlockTypeFullRateDownlink
    {
        
        Unknown = 0,
        
        Speech = 1,
        
        SidFirstUnknown = 2,
        
        SidFirstOnset = 3,
        
        SidFirstSidUpdate = 4,
        
        SidUpdateUnknown = 5,
        
        SidUpdateOnset = 6,
        
        UnknownSidUpdate = 7,
        
        UnknownOnset = 8,
        
        Ratscch = 9,
        
        Facch = 10,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        NoDataFullRateAmr = 11,
        SpeechGoodFullRateAmr = 12,
        SidFirstFullRateAmr = 13,
        SpeechBadFullRateAmr = 14,
        SidUpdateFullRateAmr = 15,
        SidBadFullRateAmr = 16,
        ErasureFullRateAmr = 17,
        SidUr = 18,
        SpeechDegradedFullRateAmr = 19,
        OnsetFullRateAmr = 20,
        SpeechMarker = 21,
        SpeechGoodFR = 22,
        SpeechDegradedFR = 23,
        SpeechBadErrorFR = 24,
        SpeechBadUncorrectableFR = 25,
        FORBIDDEN = 26,
        InvalidBoundaryFR = 27,
        InvalidInterferenceFR = 28,
        SpeechGoodSidFR = 29,
        SpeechComFr = 30,
        NotTransmitted = 31,
        Reserved = 32,
    }
}
