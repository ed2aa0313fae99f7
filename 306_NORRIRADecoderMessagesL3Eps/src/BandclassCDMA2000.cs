namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'BandclassCDMA2000'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum BandclassCDMA2000 : int
    {
        
        bc0 = 0,
        
        bc1 = 1,
        
        bc2 = 2,
        
        bc3 = 3,
        
        bc4 = 4,
        
        bc5 = 5,
        
        bc6 = 6,
        
        bc7 = 7,
        
        bc8 = 8,
        
        bc9 = 9,
        
        bc10 = 10,
        
        bc11 = 11,
        
        bc12 = 12,
        
        bc13 = 13,
        
        bc14 = 14,
        
        bc15 = 15,
        
        bc16 = 16,
        
        bc17 = 17,
        
        bc18_v9a0 = 18,
        
        bc19_v9a0 = 19,
        
        bc20_v9a0 = 20,
        
        bc21_v9a0 = 21,
        
        spare10 = 22,
        
        spare9 = 23,
        
        spare8 = 24,
        
        spare7 = 25,
        
        spare6 = 26,
        
        spare5 = 27,
        
        spare4 = 28,
        
        spare3 = 29,
        
        spare2 = 30,
        
        spare1 = 31,
    }
}
