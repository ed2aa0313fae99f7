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

    public class IePhysicalChannelCapability
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePhysicalChannelCapability.TagfddPhysChCapability OptionalfddPhysChCapability { get; internal set; }

        public IePhysicalChannelCapability.TagtddPhysChCapability OptionaltddPhysChCapability { get; internal set; }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagfddPhysChCapability
        {
            public IeDL_PhysChCapabilityFDD downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityFDD uplinkPhysChCapability { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityFDD downlink = new IeDL_PhysChCapabilityFDD();
                downlink.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = downlink;

                IeUL_PhysChCapabilityFDD uplink = new IeUL_PhysChCapabilityFDD();
                uplink.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = uplink;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagtddPhysChCapability
        {
            public IeDL_PhysChCapabilityTDD downlinkPhysChCapability { get; internal set; }

            public IeUL_PhysChCapabilityTDD uplinkPhysChCapability { get; internal set; }

            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDL_PhysChCapabilityTDD downlink = new IeDL_PhysChCapabilityTDD();
                downlink.Decode(frame, cursor, context);
                this.downlinkPhysChCapability = downlink;

                IeUL_PhysChCapabilityTDD uplink = new IeUL_PhysChCapabilityTDD();
                uplink.Decode(frame, cursor, context);
                this.uplinkPhysChCapability = uplink;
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
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePhysicalChannelCapability.TagfddPhysChCapability fdd = new IePhysicalChannelCapability.TagfddPhysChCapability();
                fdd.Decode(frame, cursor, context);
                this.OptionalfddPhysChCapability = fdd;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePhysicalChannelCapability.TagtddPhysChCapability tdd = new IePhysicalChannelCapability.TagtddPhysChCapability();
                tdd.Decode(frame, cursor, context);
                this.OptionaltddPhysChCapability = tdd;
            }
        }
        
    } // close class definition 
} // close namespace declaration         
