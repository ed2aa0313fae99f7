namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.Activities;
    using System.Workflow.ComponentModel.Design;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    ///Type: SEQUENCE
    ///Table 10.3.3.42: UE radio access capability information element
    ///</summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability {
        
        /// <summary>
        ///Description: bitmap of optional fields
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePDCP_Capability pdcp_Capability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRLC_Capability rlc_Capability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeTransportChannelCapability transportChannelCapability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeRF_Capability rf_Capability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IePhysicalChannelCapability physicalChannelCapability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUE_MultiModeRAT_Capability ue_MultiModeRAT_Capability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeSecurityCapability securityCapability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: no description
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeUE_Positioning_Capability ue_positioning_Capability {
            get;
            internal set;
        }
        
        /// <summary>
        ///Description: ASN.1 optional field presence indicator
        ///</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public IeMeasurementCapability OptionalmeasurementCapability {
            get;
            internal set;
        }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsTemp = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsTemp.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsTemp;
            IePDCP_Capability pdcp_CapabilityTemp = new IePDCP_Capability();
            pdcp_CapabilityTemp.Decode(frame, cursor, context);
            this.pdcp_Capability = pdcp_CapabilityTemp;
            IeRLC_Capability rlc_CapabilityTemp = new IeRLC_Capability();
            rlc_CapabilityTemp.Decode(frame, cursor, context);
            this.rlc_Capability = rlc_CapabilityTemp;
            IeTransportChannelCapability transportChannelCapabilityTemp = new IeTransportChannelCapability();
            transportChannelCapabilityTemp.Decode(frame, cursor, context);
            this.transportChannelCapability = transportChannelCapabilityTemp;
            IeRF_Capability rf_CapabilityTemp = new IeRF_Capability();
            rf_CapabilityTemp.Decode(frame, cursor, context);
            this.rf_Capability = rf_CapabilityTemp;
            IePhysicalChannelCapability physicalChannelCapabilityTemp = new IePhysicalChannelCapability();
            physicalChannelCapabilityTemp.Decode(frame, cursor, context);
            this.physicalChannelCapability = physicalChannelCapabilityTemp;
            IeUE_MultiModeRAT_Capability ue_MultiModeRAT_CapabilityTemp = new IeUE_MultiModeRAT_Capability();
            ue_MultiModeRAT_CapabilityTemp.Decode(frame, cursor, context);
            this.ue_MultiModeRAT_Capability = ue_MultiModeRAT_CapabilityTemp;
            IeSecurityCapability securityCapabilityTemp = new IeSecurityCapability();
            securityCapabilityTemp.Decode(frame, cursor, context);
            this.securityCapability = securityCapabilityTemp;
            IeUE_Positioning_Capability ue_positioning_CapabilityTemp = new IeUE_Positioning_Capability();
            ue_positioning_CapabilityTemp.Decode(frame, cursor, context);
            this.ue_positioning_Capability = ue_positioning_CapabilityTemp;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementCapability measurementCapabilityTemp = new IeMeasurementCapability();
                measurementCapabilityTemp.Decode(frame, cursor, context);
                this.OptionalmeasurementCapability = measurementCapabilityTemp;
            }
        }
    }
}
