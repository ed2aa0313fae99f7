namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    /// <summary>
    /// ** IE Type: CHOICE
    ///  ** IE
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1400:AccessModifierMustBeDeclared", Justification = "Auto generated type members are implicitly public")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification="Generated from spreadsheet")]
    [SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification="IE's may contain multiple classes")]

    public class IeMBSFNInterFrequencyNeighbour_r7
    {
        public IeFrequencyInfo mbsfnFrequency { get; internal set; }

        public byte _choice_2 { get; internal set; }

        public IeMBSFNInterFrequencyNeighbour_r7.TagmbsfnServicesNotified OptionalmbsfnServicesNotified { get; internal set; }

        public IeMBSFNservicesNotNotified_r7 OptionalmbsfnServicesNotNotified { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagmbsfnServicesNotified
        {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Use the Decode method to decode from a stream.
        /// </summary>
        /// <param name="frame">The Frame (needed for RBIR and other propeties)</param>
        /// <param name="cursor">A Cursor from which to read the data</param>
        /// <param name="context">A Context in which to work</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeFrequencyInfo frequency = new IeFrequencyInfo();
            frequency.Decode(frame, cursor, context);
            this.mbsfnFrequency = frequency;
        
            this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
            switch (this._choice_2)
            {
                    
                case 0:
                    IeMBSFNInterFrequencyNeighbour_r7.TagmbsfnServicesNotified servicesNotified = new IeMBSFNInterFrequencyNeighbour_r7.TagmbsfnServicesNotified();
                    servicesNotified.Decode(frame, cursor, context);
                    this.OptionalmbsfnServicesNotified = servicesNotified;
                    break;
                    
                case 1:
                    IeMBSFNservicesNotNotified_r7 servicesNotNotified = new IeMBSFNservicesNotNotified_r7();
                    servicesNotNotified.Decode(frame, cursor, context);
                    this.OptionalmbsfnServicesNotNotified = servicesNotNotified;
                    break;
            }
        }
        
    } // close class definition 
} // close namespace declaration         
