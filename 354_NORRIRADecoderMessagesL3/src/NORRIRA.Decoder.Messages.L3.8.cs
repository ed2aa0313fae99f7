using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_Positioning_GPS_ReferenceTime_va40ext
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public byte? Optionalgps_Week_Cycle_Number { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            Optionalgps_Week_Cycle_Number = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSTARTSingle
{
    public CN_DomainIdentity cn_DomainIdentity {get; internal set;}
    public IeSTART_Value start_Value { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        Int32 local_cn_DomainIdentity = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        cn_DomainIdentity = (CN_DomainIdentity)local_cn_DomainIdentity;
        IeSTART_Value x_start_Value = new IeSTART_Value();
        x_start_Value.Decode(frame, cursor, context);
        start_Value = x_start_Value;
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCellDCHMeasOccasionPattern_LCR
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public byte patternIdentifier { get; internal set; }
    public byte statusFlag { get; internal set; }
    public TagmeasurementPurpose OptionalmeasurementPurpose { get; internal set; }
    public IeMeasurementOccasionPatternParameter OptionalmeasurementOccasionPatternParameter { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        patternIdentifier = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        statusFlag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            TagmeasurementPurpose x_Optionalvalue = new TagmeasurementPurpose();
            x_Optionalvalue.Decode(frame, cursor, context);
            OptionalmeasurementPurpose = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeMeasurementOccasionPatternParameter x_Optionalvalue = new IeMeasurementOccasionPatternParameter();
            x_Optionalvalue.Decode(frame, cursor, context);
            OptionalmeasurementOccasionPatternParameter = x_Optionalvalue;
        }
    } // End Decode



    // ===========
    // SUB CLASSES
    // ===========

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagmeasurementPurpose
    {
        private ReadOnlyCollection<byte> m__BitStringArray_measurementPurpose;
        public ReadOnlyCollection<byte> _BitStringArray_measurementPurpose
        {
            get
            {
                if (m__BitStringArray_measurementPurpose == null)
                {
                    m__BitStringArray_measurementPurpose = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m__BitStringArray_measurementPurpose;
            }
            internal set { m__BitStringArray_measurementPurpose = value;}
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> local_BitStringArray_measurementPurpose = new List<byte>(5);
            for (int __i1 = 0; __i1< 5; __i1++)
            {
                local_BitStringArray_measurementPurpose.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_measurementPurpose = new ReadOnlyCollection<byte>(local_BitStringArray_measurementPurpose);
        } // End Decode

    } // End Class

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRB_InformationReconfig
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRB_Identity rb_Identity { get; internal set; }
    public IePDCP_InfoReconfig Optionalpdcp_Info { get; internal set; }
    public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }
    public IeRLC_Info Optionalrlc_Info { get; internal set; }
    public IeRB_MappingInfo Optionalrb_MappingInfo { get; internal set; }
    public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRB_Identity x_rb_Identity = new IeRB_Identity();
        x_rb_Identity.Decode(frame, cursor, context);
        rb_Identity = x_rb_Identity;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePDCP_InfoReconfig x_Optionalvalue = new IePDCP_InfoReconfig();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IePDCP_SN_Info x_Optionalvalue = new IePDCP_SN_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_SN_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeRLC_Info x_Optionalvalue = new IeRLC_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrlc_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_MappingInfo x_Optionalvalue = new IeRB_MappingInfo();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrb_MappingInfo = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            Int32 local_Optionalrb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Optionalrb_StopContinue = (RB_StopContinue)local_Optionalrb_StopContinue;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRL_AdditionInformation_v6b0ext
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public STTDIndication? OptionalsttdIndication { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            Int32 local_OptionalsttdIndication = 0;
            OptionalsttdIndication = (STTDIndication)local_OptionalsttdIndication;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeInterRATHandoverInfo_vb50ext_IEs
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeUE_RadioAccessCapability_vb50ext Optionalue_RadioAccessCapabilityInfo_vb50ext { get; internal set; }
    public IeUE_RadioAccessCapabilityComp2_vb50ext Optionalue_RadioAccessCapabilityComp2 { get; internal set; }
    public IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext Optionalue_RadioAccessCapabilityInfo_TDD128 { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeUE_RadioAccessCapability_vb50ext x_Optionalvalue = new IeUE_RadioAccessCapability_vb50ext();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabilityInfo_vb50ext = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeUE_RadioAccessCapabilityComp2_vb50ext x_Optionalvalue = new IeUE_RadioAccessCapabilityComp2_vb50ext();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabilityComp2 = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext x_Optionalvalue = new IeUE_RadioAccessCapabilityInfo_TDD128_vb50ext();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalue_RadioAccessCapabilityInfo_TDD128 = x_Optionalvalue;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_MultiModeRAT_Capability
{
    public IeMultiRAT_Capability multiRAT_CapabilityList { get; internal set; }
    public MultiModeCapability multiModeCapability { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeMultiRAT_Capability x_multiRAT_CapabilityList = new IeMultiRAT_Capability();
        x_multiRAT_CapabilityList.Decode(frame, cursor, context);
        multiRAT_CapabilityList = x_multiRAT_CapabilityList;
        Int32 local_multiModeCapability = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        multiModeCapability = (MultiModeCapability)local_multiModeCapability;
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeExtSIBTypeInfoSchedulingInfo_List2
{
    public byte _sequence_1_size { get; internal set; }
    private ReadOnlyCollection<IeExtSIBTypeInfoSchedulingInfo2> m__sequence_1;
    public ReadOnlyCollection<IeExtSIBTypeInfoSchedulingInfo2> _sequence_1
    {
        get
        {
            if (m__sequence_1 == null)
            {
                m__sequence_1 = new ReadOnlyCollection<IeExtSIBTypeInfoSchedulingInfo2>(new List<IeExtSIBTypeInfoSchedulingInfo2>());
            }
            return m__sequence_1;
        }
        internal set { m__sequence_1 = value;}
    }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
        List<IeExtSIBTypeInfoSchedulingInfo2> local_sequence_1_list =
        #region _sequence_1 array initialize
        (Int32)(_sequence_1_size > 32 ? 32 : _sequence_1_size) <= 0 ? new List<IeExtSIBTypeInfoSchedulingInfo2>() : new List<IeExtSIBTypeInfoSchedulingInfo2>((Int32)(_sequence_1_size > 32 ? 32 : _sequence_1_size));
        #endregion
        for (int __i1 = 0; __i1 < 32 && __i1 < _sequence_1_size; __i1++)
        {
            IeExtSIBTypeInfoSchedulingInfo2 local_sequence_1;
            local_sequence_1 = new IeExtSIBTypeInfoSchedulingInfo2();
            local_sequence_1.Decode(frame, cursor, context);
            local_sequence_1_list.Add(local_sequence_1);
        }
        _sequence_1 = new ReadOnlyCollection<IeExtSIBTypeInfoSchedulingInfo2>(local_sequence_1_list);
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRAB_InformationSetup_r11
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRAB_Info_r7 rab_Info { get; internal set; }
    public IeCS_HSPA_Information Optionalcs_HSPA_Information { get; internal set; }
    public IeRAB_InfoReplace Optionalrab_InfoReplace { get; internal set; }
    public IeRB_InformationSetupList_r11 rb_InformationSetupList { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRAB_Info_r7 x_rab_Info = new IeRAB_Info_r7();
        x_rab_Info.Decode(frame, cursor, context);
        rab_Info = x_rab_Info;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IeCS_HSPA_Information x_Optionalvalue = new IeCS_HSPA_Information();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalcs_HSPA_Information = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IeRAB_InfoReplace x_Optionalvalue = new IeRAB_InfoReplace();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrab_InfoReplace = x_Optionalvalue;
        }
        IeRB_InformationSetupList_r11 x_rb_InformationSetupList = new IeRB_InformationSetupList_r11();
        x_rb_InformationSetupList.Decode(frame, cursor, context);
        rb_InformationSetupList = x_rb_InformationSetupList;
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRB_InformationReconfig_r8
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRB_Identity rb_Identity { get; internal set; }
    public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set; }
    public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }
    public IeRLC_Info_r7 Optionalrlc_Info { get; internal set; }
    public IeRB_MappingInfo_r8 Optionalrb_MappingInfo { get; internal set; }
    public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRB_Identity x_rb_Identity = new IeRB_Identity();
        x_rb_Identity.Decode(frame, cursor, context);
        rb_Identity = x_rb_Identity;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePDCP_InfoReconfig_r4 x_Optionalvalue = new IePDCP_InfoReconfig_r4();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IePDCP_SN_Info x_Optionalvalue = new IePDCP_SN_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_SN_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeRLC_Info_r7 x_Optionalvalue = new IeRLC_Info_r7();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrlc_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_MappingInfo_r8 x_Optionalvalue = new IeRB_MappingInfo_r8();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrb_MappingInfo = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            Int32 local_Optionalrb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Optionalrb_StopContinue = (RB_StopContinue)local_Optionalrb_StopContinue;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRB_InformationReconfig_r7
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRB_Identity rb_Identity { get; internal set; }
    public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set; }
    public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }
    public IeRLC_Info_r7 Optionalrlc_Info { get; internal set; }
    public IeRB_MappingInfo_r7 Optionalrb_MappingInfo { get; internal set; }
    public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRB_Identity x_rb_Identity = new IeRB_Identity();
        x_rb_Identity.Decode(frame, cursor, context);
        rb_Identity = x_rb_Identity;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePDCP_InfoReconfig_r4 x_Optionalvalue = new IePDCP_InfoReconfig_r4();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IePDCP_SN_Info x_Optionalvalue = new IePDCP_SN_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_SN_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeRLC_Info_r7 x_Optionalvalue = new IeRLC_Info_r7();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrlc_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_MappingInfo_r7 x_Optionalvalue = new IeRB_MappingInfo_r7();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrb_MappingInfo = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            Int32 local_Optionalrb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Optionalrb_StopContinue = (RB_StopContinue)local_Optionalrb_StopContinue;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRB_InformationReconfig_r6
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRB_Identity rb_Identity { get; internal set; }
    public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set; }
    public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }
    public IeRLC_Info_r6 Optionalrlc_Info { get; internal set; }
    public IeRB_MappingInfo_r6 Optionalrb_MappingInfo { get; internal set; }
    public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRB_Identity x_rb_Identity = new IeRB_Identity();
        x_rb_Identity.Decode(frame, cursor, context);
        rb_Identity = x_rb_Identity;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePDCP_InfoReconfig_r4 x_Optionalvalue = new IePDCP_InfoReconfig_r4();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IePDCP_SN_Info x_Optionalvalue = new IePDCP_SN_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_SN_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeRLC_Info_r6 x_Optionalvalue = new IeRLC_Info_r6();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrlc_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_MappingInfo_r6 x_Optionalvalue = new IeRB_MappingInfo_r6();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrb_MappingInfo = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            Int32 local_Optionalrb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Optionalrb_StopContinue = (RB_StopContinue)local_Optionalrb_StopContinue;
        }
    } // End Decode

} // End Class

[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRB_InformationReconfig_r5
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeRB_Identity rb_Identity { get; internal set; }
    public IePDCP_InfoReconfig_r4 Optionalpdcp_Info { get; internal set; }
    public IePDCP_SN_Info Optionalpdcp_SN_Info { get; internal set; }
    public IeRLC_Info_r5 Optionalrlc_Info { get; internal set; }
    public IeRB_MappingInfo_r5 Optionalrb_MappingInfo { get; internal set; }
    public RB_StopContinue? Optionalrb_StopContinue { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap x_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
        x_BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
        BitmapOfOptionalFlags = x_BitmapOfOptionalFlags;
        IeRB_Identity x_rb_Identity = new IeRB_Identity();
        x_rb_Identity.Decode(frame, cursor, context);
        rb_Identity = x_rb_Identity;
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
            IePDCP_InfoReconfig_r4 x_Optionalvalue = new IePDCP_InfoReconfig_r4();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
            IePDCP_SN_Info x_Optionalvalue = new IePDCP_SN_Info();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalpdcp_SN_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
            IeRLC_Info_r5 x_Optionalvalue = new IeRLC_Info_r5();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrlc_Info = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
            IeRB_MappingInfo_r5 x_Optionalvalue = new IeRB_MappingInfo_r5();
            x_Optionalvalue.Decode(frame, cursor, context);
            Optionalrb_MappingInfo = x_Optionalvalue;
        }
        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
            Int32 local_Optionalrb_StopContinue = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Optionalrb_StopContinue = (RB_StopContinue)local_Optionalrb_StopContinue;
        }
    } // End Decode

} // End Class

} // End namespace
