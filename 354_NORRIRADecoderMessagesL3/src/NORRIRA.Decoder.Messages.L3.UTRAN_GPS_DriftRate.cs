namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    
    [Serializable()]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public enum UTRAN_GPS_DriftRate {
        
        utran_GPSDrift0,
        
        utran_GPSDrift1,
        
        utran_GPSDrift2,
        
        utran_GPSDrift5,
        
        utran_GPSDrift10,
        
        utran_GPSDrift15,
        
        utran_GPSDrift25,
        
        utran_GPSDrift50,
        
        utran_GPSDrift_1,
        
        utran_GPSDrift_2,
        
        utran_GPSDrift_5,
        
        utran_GPSDrift_10,
        
        utran_GPSDrift_15,
        
        utran_GPSDrift_25,
        
        utran_GPSDrift_50,
    }
}
