namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'AdditionalUpdateTypeValue'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum AdditionalUpdateTypeValue : int
    {
        
        NoAdditionalInformation = 0,
        
        SmsOnly = 1,
    }
}
