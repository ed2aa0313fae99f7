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

    public class IeUE_RadioAccessCapability_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePDCP_Capability_v770ext Optionalpdcp_Capability { get; internal set; }

        public IeRLC_Capability_v770ext rlc_Capability { get; internal set; }

        public IeRF_Capability_v770ext Optionalrf_Capability { get; internal set; }

        public IePhysicalChannelCapability_v770ext physicalChannelCapability { get; internal set; }

        public IeMultiModeRAT_Capability_v770ext multiModeRAT_Capability { get; internal set; }

        public IeUE_PositioningCapability_v770ext ue_PositioningCapability { get; internal set; }

        public IeDummyIE Optionalmac_renbebexSupport { get; internal set; }

        public UE_SpecificCapabilityInformation_LCRTDD? Optionalue_specificCapabilityInformation { get; internal set; }

        /// <summary>
        /// Use the Decode method to decode from a stream.
        /// </summary>
        /// <param name="frame">The Frame (needed for RBIR and other propeties)</param>
        /// <param name="cursor">A Cursor from which to read the data</param>
        /// <param name="context">A Context in which to work</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePDCP_Capability_v770ext pdcpCapability = new IePDCP_Capability_v770ext();
                pdcpCapability.Decode(frame, cursor, context);
                this.Optionalpdcp_Capability = pdcpCapability;
            }
            
            IeRLC_Capability_v770ext rlcCapability = new IeRLC_Capability_v770ext();
            rlcCapability.Decode(frame, cursor, context);
            this.rlc_Capability = rlcCapability;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeRF_Capability_v770ext rfCapability = new IeRF_Capability_v770ext();
                rfCapability.Decode(frame, cursor, context);
                this.Optionalrf_Capability = rfCapability;
            }
            
            IePhysicalChannelCapability_v770ext physicalCapability = new IePhysicalChannelCapability_v770ext();
            physicalCapability.Decode(frame, cursor, context);
            this.physicalChannelCapability = physicalCapability;
            
            IeMultiModeRAT_Capability_v770ext multiModeCapability = new IeMultiModeRAT_Capability_v770ext();
            multiModeCapability.Decode(frame, cursor, context);
            this.multiModeRAT_Capability = multiModeCapability;
            
            IeUE_PositioningCapability_v770ext positioningCapability = new IeUE_PositioningCapability_v770ext();
            positioningCapability.Decode(frame, cursor, context);
            this.ue_PositioningCapability = positioningCapability;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeDummyIE macRenbebexSupport = new IeDummyIE();
                macRenbebexSupport.Decode(frame, cursor, context);
                this.Optionalmac_renbebexSupport = macRenbebexSupport;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                int OctedtAligneduemodeLCRr4val = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.Optionalue_specificCapabilityInformation = (UE_SpecificCapabilityInformation_LCRTDD) OctedtAligneduemodeLCRr4val;
            }
        }
        
    } // close class definition 
} // close namespace declaration         
