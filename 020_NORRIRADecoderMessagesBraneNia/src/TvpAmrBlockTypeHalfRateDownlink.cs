namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum TvpAmrBlockTypeHalfRateDownlink
    {
        
        NoData = 0,
        
        Speech = 1,
        
        SidFirstP1 = 2,
        
        SidFirstP1SidFirstInhibit = 3,
        
        SidFirstP2Onset = 4,
        
        SidFirstP2SidUpdate = 5,
        
        SidFirstP2Unknown = 6,
        
        SidUpdateSidUpdate = 7,
        
        SidUpdateSidUpdateInhibit = 8,
        
        SidUpdateUnknown = 9,
        
        SidUpdateOnset = 10,
        
        UnknownSidUpdate = 11,
        
        UnknownOnset = 12,
        
        RatscchMarker = 13,
        
        RatscchData = 14,
        
        Facch = 15,
        // Named by 191's table of this enumeration from another version (numbers not known; guess: after the last).
        InvalidSid = 16,
        AmrOh = 17,
        AmrSbad = 18,
        Amr475 = 19,
        Amr515 = 20,
        Amr590 = 21,
        Amr670 = 22,
        Amr740 = 23,
        Amr795 = 24,
        Amr102 = 25,
        Amr122 = 26,
        Nodata = 27,
        Amr70 = 28,
        Amr74 = 29,
        Amr67 = 30,
        NoDetect = 31,
        // Names that 064 Refinement (EMP/MIVOTO) uses (aliases of the member they name, else new numbers; guesses).
        SpeechGoodHr = 32,
        SpeechDegradedHr = 33,
        SpeechBadErrorHr = 34,
        NotTransmitted = 35,
        VoiceSidUpdateHr = 36,
        SpeechGoodSidHr = 37,
        SpeechGoodDummyHr = 38,
        SpeechGoodNoDataHr = 39,
        SpeechBadErrorSidHr = 40,
        SpeechBadErrorDummyHr = 41,
        SpeechBadErrorNoDataHr = 42,
        SidFirst = 43,
        InHandoverHr = 44,
        Erasure = 45,
        SpeechGoodHalfRateAmr = 46,
        OnsetHalfRateAmr = 47,
        SidUr = 48,
        SidFirstP2 = 49,
        SidFirstInH = 50,
        SidUpdateHalfRateAmr = 51,
        SidFirstHalfRateAmr = 52,
        SpeechBadHalfRateAmrA = 53,
        SpeechBadHalfRateAmrB = 54,
        SpeechBadHalfRateAmr = 55,
        SidBadHalfRateAmr = 56,
        SidUrFA = 57,
        SidUrFB = 58,
        SpeechMarker = 59,
    }
}
