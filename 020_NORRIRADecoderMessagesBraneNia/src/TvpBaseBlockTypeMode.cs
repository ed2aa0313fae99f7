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
    }
}
