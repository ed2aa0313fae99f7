/*
 * Decodes a system information block made entirely of nine optional members. A nine-flag presence
 * bitmap is read first. Flags 0 to 8 are then tested in order, and each set flag causes a new
 * member object to be created and decoded from the shared frame and cursor. Members whose flag is
 * not set remain null, and the last flag only yields an empty extension marker.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType22
    {

        // Properties
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        /// <summary>
        /// These three list properties share one type, and which one is filled depends only on
        /// whether flag 0, 1 or 2 is set. For example, with only flag 1 set, the Type2 property
        /// holds a list while Type1 and Type3 stay null.
        /// </summary>
        public IePRACH_PreambleForEnhancedUplinkExtList Optionalprach_PreambleForEnhancedUplinkListType1Ext { get; internal set; }
        public IePRACH_PreambleForEnhancedUplinkExtList Optionalprach_PreambleForEnhancedUplinkListType2Ext { get; internal set; }
        public IePRACH_PreambleForEnhancedUplinkExtList Optionalprach_PreambleForEnhancedUplinkListType3Ext { get; internal set; }
        public IeConcurrent_Deployment_2ms_10ms_TTI Optionalconcurrent_Deployment_2ms_10ms_TTI { get; internal set; }
        public IeNodeB_Trigger_HS_DPCCH_Transmission OptionalnodeB_Trigger_HS_DPCCH_Transmission { get; internal set; }
        public IeFallback_R99_PRACH_info_IEs Optionalfallback_R99_PRACH_info { get; internal set; }
        public IeCommonEDCHResourceConfigInfoListExt OptionalcommonEDCHResourceConfigInfoListExt { get; internal set; }
        public IeHS_DSCH_DrxCellfach_SecondDrx_info Optionalhs_dsch_DrxCellfach_SecondDrx_info { get; internal set; }
        public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        // Methods
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            // The count 9 matches indices 0 through 8 tested below. Adding or removing a member
            // changes both the count and the indices after it.
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 9);

            // Each block creates a fresh object before decoding. A member from an earlier call is
            // replaced when its flag is set again but is left as it was when the flag is clear.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalprach_PreambleForEnhancedUplinkListType1Ext = new IePRACH_PreambleForEnhancedUplinkExtList();
                Optionalprach_PreambleForEnhancedUplinkListType1Ext.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalprach_PreambleForEnhancedUplinkListType2Ext = new IePRACH_PreambleForEnhancedUplinkExtList();
                Optionalprach_PreambleForEnhancedUplinkListType2Ext.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionalprach_PreambleForEnhancedUplinkListType3Ext = new IePRACH_PreambleForEnhancedUplinkExtList();
                Optionalprach_PreambleForEnhancedUplinkListType3Ext.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionalconcurrent_Deployment_2ms_10ms_TTI = new IeConcurrent_Deployment_2ms_10ms_TTI();
                Optionalconcurrent_Deployment_2ms_10ms_TTI.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                OptionalnodeB_Trigger_HS_DPCCH_Transmission = new IeNodeB_Trigger_HS_DPCCH_Transmission();
                OptionalnodeB_Trigger_HS_DPCCH_Transmission.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                Optionalfallback_R99_PRACH_info = new IeFallback_R99_PRACH_info_IEs();
                Optionalfallback_R99_PRACH_info.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                OptionalcommonEDCHResourceConfigInfoListExt = new IeCommonEDCHResourceConfigInfoListExt();
                OptionalcommonEDCHResourceConfigInfoListExt.Decode(frame, cursor, context);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                Optionalhs_dsch_DrxCellfach_SecondDrx_info = new IeHS_DSCH_DrxCellfach_SecondDrx_info();
                Optionalhs_dsch_DrxCellfach_SecondDrx_info.Decode(frame, cursor, context);
            }

            // The extension marker's Decode is empty, so this last flag adds an object but reads
            // nothing further from the frame.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                OptionalnonCriticalExtensions = new TagnonCriticalExtensions();
                OptionalnonCriticalExtensions.Decode(frame, cursor, context);
            }
        }

        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {

            // Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
