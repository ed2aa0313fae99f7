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
    }
}
