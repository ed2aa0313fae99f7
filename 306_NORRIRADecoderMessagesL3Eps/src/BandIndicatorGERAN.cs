namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    
    
    /// <summary>
    /// Enumeration 'BandIndicatorGERAN'
    /// </summary>
    [SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public enum BandIndicatorGERAN : int
    {
        
        /// <summary>
        /// GERAN 1800 MHz band
        /// </summary>
        dcs1800 = 0,
        
        /// <summary>
        /// GERAN 1900 MHz band
        /// </summary>
        pcs1900 = 1,

        /// <summary>
        /// The shared transformations' (348) name of pcs1900.
        /// </summary>
        Pcs1900 = pcs1900,
    }
}
