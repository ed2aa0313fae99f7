using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    ///  
    /// <para>Line Number: 38, Tanker[50464-CSFB_22BAKC_WCG2_1]TSPEC_A.3_GSM.BlkRR.A30700.GSM255/GSM_RR/MsGeranIuModeRadioAccessCapability_ValuePart.tspec</para>
    ///  
    /// </summary>
    [global::System.Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMsGeranIuModeRadioAccessCapability_ValuePart {
        
        #region Unconstrained
        /// <summary>
        ///  
        /// Rf_Capability_GSM
        /// <para>
        /// Possible behaviors:
        /// - Rf_Capability_GSM element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_MsRfCapability_GSM rfCapabilityGsm { get; internal set; }
        
        /// <summary>
        ///  
        /// RLC_Capability
        /// <para>
        /// Possible behaviors:
        /// - RLC_Capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_MsGeranIuModeRlcCapability rlcCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// PDCP_Capability
        /// <para>
        /// Possible behaviors:
        /// - PDCP_Capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_PdcpCapability pdcpCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// Multi_Mode_and_Multi_RAT_Capability
        /// <para>
        /// Possible behaviors:
        /// - Multi_Mode_and_Multi_RAT_Capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_MsMultiModeAndMultiRatCapability multiModeMultiRatCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// Security_capability
        /// <para>
        /// Possible behaviors:
        /// - Security_capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_SecurityCapability securityCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// Positioning_Capability
        /// <para>
        /// Possible behaviors:
        /// - Positioning_Capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_MsPositioningCapability positioningCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// Measurement_Capability
        /// <para>
        /// Possible behaviors:
        /// - Measurement_Capability element is present
        /// </para>
        ///  
        /// </summary>
        public IeGeran_MsMeasurementCapability measurementCapability { get; internal set; }
        
        /// <summary>
        ///  
        /// <para>
        /// Possible behaviors:
        /// - FLO_IU_Capability element is present and indication bit(s) value is '1'
        /// </para>
        ///  
        /// </summary>
        public byte FloIuCapability { get; internal set; }
        #endregion
        
        #region Public Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var rfCapabilityGsmValue = new IeGeran_MsRfCapability_GSM();
            rfCapabilityGsmValue.Decode(frame, cursor, context);
            this.rfCapabilityGsm = rfCapabilityGsmValue;
            var rlcCapabilityValue = new IeGeran_MsGeranIuModeRlcCapability();
            rlcCapabilityValue.Decode(frame, cursor, context);
            this.rlcCapability = rlcCapabilityValue;
            var pdcpCapabilityValue = new IeGeran_PdcpCapability();
            pdcpCapabilityValue.Decode(frame, cursor, context);
            this.pdcpCapability = pdcpCapabilityValue;
            var multiModeMultiRatCapabilityValue = new IeGeran_MsMultiModeAndMultiRatCapability();
            multiModeMultiRatCapabilityValue.Decode(frame, cursor, context);
            this.multiModeMultiRatCapability = multiModeMultiRatCapabilityValue;
            var securityCapabilityValue = new IeGeran_SecurityCapability();
            securityCapabilityValue.Decode(frame, cursor, context);
            this.securityCapability = securityCapabilityValue;
            var positioningCapabilityValue = new IeGeran_MsPositioningCapability();
            positioningCapabilityValue.Decode(frame, cursor, context);
            this.positioningCapability = positioningCapabilityValue;
            var measurementCapabilityValue = new IeGeran_MsMeasurementCapability();
            measurementCapabilityValue.Decode(frame, cursor, context);
            this.measurementCapability = measurementCapabilityValue;
            FloIuCapability = (byte)frame.Data.ToUInt32BigEndian(cursor, 1); // [AttributeLength: 1]
        }
        #endregion Public Methods
    }
}
