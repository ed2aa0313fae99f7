namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'CA_BandwidthClass_r10'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum CA_BandwidthClass_r10 : int
    {
        
        a = 0,
        
        b = 1,
        
        c = 2,
        
        d = 3,
        
        e = 4,
        
        f = 5,
    }
}
