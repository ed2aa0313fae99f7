namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'AdditionalUpdateResultValue'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AdditionalUpdateResultValue : int
    {
        
        NoAdditionalInformation = 0,
        
        CsFallbackNotPreferred = 1,
        
        SmsOnly = 2,
        
        Reserved = 3,
    }
}
