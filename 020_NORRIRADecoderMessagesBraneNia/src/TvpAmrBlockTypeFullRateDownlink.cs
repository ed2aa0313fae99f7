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
    }
}
