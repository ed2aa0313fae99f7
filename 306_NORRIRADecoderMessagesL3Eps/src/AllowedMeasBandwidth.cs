namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'AllowedMeasBandwidth'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AllowedMeasBandwidth : int
    {
        
        mbw6 = 0,
        
        mbw15 = 1,
        
        mbw25 = 2,
        
        mbw50 = 3,
        
        mbw75 = 4,
        
        mbw100 = 5,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Mbit1 = 6,
        Mbit3 = 7,
        Mbit5 = 8,
        Mbit10 = 9,
        Mbit15 = 10,
        Mbit20 = 11,
    }
}
