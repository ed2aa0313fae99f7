namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'AccessStratumRelease'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AccessStratumRelease : int
    {
        
        rel8 = 0,
        
        rel9 = 1,
        
        rel10 = 2,
        
        rel11 = 3,
        
        spare4 = 4,
        
        spare3 = 5,
        
        spare2 = 6,
        
        spare1 = 7,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        Release8 = 8,
        Release9 = 9,
        Release10 = 10,
    }
}
