namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    /// <summary>
    /// ** IE Type: STRUCTURE
    ///  ** IE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Auto generated type members are implicitly public")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification="Generated from spreadsheet")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="IE's may contain multiple classes")]

    public class IeUE_RadioAccessCapability_v680ext
    {
        public IeMultiModeRAT_Capability_v680ext multiModeRAT_Capability_v680ext { get; internal set; }

        /// <summary>
        /// Use the Decode method to decode from a stream.
        /// </summary>
        /// <param name="frame">The Frame (needed for RBIR and other propeties)</param>
        /// <param name="cursor">A Cursor from which to read the data</param>
        /// <param name="context">A Context in which to work</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMultiModeRAT_Capability_v680ext multiModeCapability = new IeMultiModeRAT_Capability_v680ext();
            multiModeCapability.Decode(frame, cursor, context);
            this.multiModeRAT_Capability_v680ext = multiModeCapability;
        }
        
    } // close class definition 
} // close namespace declaration         
