using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeUE_RadioAccessCapability_vb50ext_IEs
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        public IeMultiModeRAT_Capability_vb50ext multiModeRAT_Capability
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfCommonERGCHBasedInterferenceControl
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfFallbackToR99PRACH
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfConcurrentDeployment
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfTTIalignmentAndPerHARQProcess
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeUE_RadioAccessCapabBandCombList_vb50ext Optionalue_RadioAccessCapabBandCombList_vb50ext
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMultiflowCapabBandCombList OptionalmultiflowCapabBandCombList
        {
            get;
            internal set;
        }
    
        public IePhysicalChannelCapability_vb50ext physicalChannelCapability
        {
            get;
            internal set;
        }
    
        public IeRLC_Capability_vb50ext rlc_Capability
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMultiflowCapability OptionalmultiflowCapability
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeUE_RadioAccessCapabBandFDDList6 Optionalue_RadioAccessCapabBandFDDList6
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMeasurementCapability_vb50ext OptionalmeasurementCapability
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeMeasurementCapabilityTDD_vb50ext OptionalmeasurementCapabilityTDD
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfHSDPCCHPowerOffsetExtension
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode (frame, cursor, context, 14);
            multiModeRAT_Capability = new IeMultiModeRAT_Capability_vb50ext();
            multiModeRAT_Capability.Decode (frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalsupportOfCommonERGCHBasedInterferenceControl = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfCommonERGCHBasedInterferenceControl.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalsupportOfFallbackToR99PRACH = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfFallbackToR99PRACH.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalsupportOfConcurrentDeployment = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfConcurrentDeployment.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                OptionalsupportOfTTIalignmentAndPerHARQProcess = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfTTIalignmentAndPerHARQProcess.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Optionalue_RadioAccessCapabBandCombList_vb50ext = new IeUE_RadioAccessCapabBandCombList_vb50ext();
                Optionalue_RadioAccessCapabBandCombList_vb50ext.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                OptionalmultiflowCapabBandCombList = new IeMultiflowCapabBandCombList();
                OptionalmultiflowCapabBandCombList.Decode (frame, cursor, context);
            }
            physicalChannelCapability = new IePhysicalChannelCapability_vb50ext();
            physicalChannelCapability.Decode (frame, cursor, context);
            rlc_Capability = new IeRLC_Capability_vb50ext();
            rlc_Capability.Decode (frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                OptionalmultiflowCapability = new IeMultiflowCapability();
                OptionalmultiflowCapability.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                Optionalue_RadioAccessCapabBandFDDList6 = new IeUE_RadioAccessCapabBandFDDList6();
                Optionalue_RadioAccessCapabBandFDDList6.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                OptionalmeasurementCapability = new IeMeasurementCapability_vb50ext();
                OptionalmeasurementCapability.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                OptionalmeasurementCapabilityTDD = new IeMeasurementCapabilityTDD_vb50ext();
                OptionalmeasurementCapabilityTDD.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
            {
                Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_FDD.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
            {
                Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                Optionalrsrvcc_SupportFromUTRA_CS_to_EUTRA_TDD.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
            {
                OptionalsupportOfHSDPCCHPowerOffsetExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfHSDPCCHPowerOffsetExtension.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
            {
                OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfSTTDOnDLControlChannelsWhenMultiflowOperationIsActive.Decode (frame, cursor, context);
            }
        }
    }
}
