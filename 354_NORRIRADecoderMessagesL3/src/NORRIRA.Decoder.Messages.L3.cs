using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMidambleShiftAndBurstType 
{
public byte _choice_2 { get; internal set; }
public IeMidambleShiftAndBurstType.Tagtype1 Optionaltype1 { get; internal set; }
public  IeMidambleShiftAndBurstType.Tagtype2 Optionaltype2 { get; internal set; }
public  IeMidambleShiftAndBurstType.Tagtype3 Optionaltype3 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      switch (_choice_2)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeMidambleShiftAndBurstType.Tagtype1 local_Optionaltype1 =  new IeMidambleShiftAndBurstType.Tagtype1();
            local_Optionaltype1.Decode(frame, cursor, context);
            Optionaltype1 = local_Optionaltype1;


            break;
        }

      case ((byte)1):
        {

            IeMidambleShiftAndBurstType.Tagtype2 local_Optionaltype2 =  new IeMidambleShiftAndBurstType.Tagtype2();
            local_Optionaltype2.Decode(frame, cursor, context);
            Optionaltype2 = local_Optionaltype2;


            break;
        }

      case ((byte)2):
        {

            IeMidambleShiftAndBurstType.Tagtype3 local_Optionaltype3 =  new IeMidambleShiftAndBurstType.Tagtype3();
            local_Optionaltype3.Decode(frame, cursor, context);
            Optionaltype3 = local_Optionaltype3;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtype1 
{
public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 { get; internal set; }
public byte _choice_4 { get; internal set; }
public IeMidambleShiftAndBurstType.Tagtype1.TagdefaultMidamble OptionaldefaultMidamble { get; internal set; }
public  IeMidambleShiftAndBurstType.Tagtype1.TagcommonMidamble OptionalcommonMidamble { get; internal set; }
public  IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
int local_midambleConfigurationBurstType1and3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
midambleConfigurationBurstType1and3 = (MidambleConfigurationBurstType1and3)local_midambleConfigurationBurstType1and3;

_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      switch (_choice_4)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeMidambleShiftAndBurstType.Tagtype1.TagdefaultMidamble local_OptionaldefaultMidamble =  new IeMidambleShiftAndBurstType.Tagtype1.TagdefaultMidamble();
            local_OptionaldefaultMidamble.Decode(frame, cursor, context);
            OptionaldefaultMidamble = local_OptionaldefaultMidamble;


            break;
        }

      case ((byte)1):
        {

            IeMidambleShiftAndBurstType.Tagtype1.TagcommonMidamble local_OptionalcommonMidamble =  new IeMidambleShiftAndBurstType.Tagtype1.TagcommonMidamble();
            local_OptionalcommonMidamble.Decode(frame, cursor, context);
            OptionalcommonMidamble = local_OptionalcommonMidamble;


            break;
        }

      case ((byte)2):
        {

            IeMidambleShiftLong local_OptionalueSpecificMidamblemidambleShift =  new IeMidambleShiftLong();
            local_OptionalueSpecificMidamblemidambleShift.Decode(frame, cursor, context);
            OptionalueSpecificMidamblemidambleShift = local_OptionalueSpecificMidamblemidambleShift;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagdefaultMidamble 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagcommonMidamble 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtype2 
{
public MidambleConfigurationBurstType2 midambleConfigurationBurstType2 { get; internal set; }
public byte _choice_6 { get; internal set; }
public IeMidambleShiftAndBurstType.Tagtype2.TagdefaultMidamble_1 OptionaldefaultMidamble_1 { get; internal set; }
public  IeMidambleShiftAndBurstType.Tagtype2.TagcommonMidamble_1 OptionalcommonMidamble_1 { get; internal set; }
public  IeMidambleShiftShort OptionalueSpecificMidamble_1midambleShift { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
int local_midambleConfigurationBurstType2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
midambleConfigurationBurstType2 = (MidambleConfigurationBurstType2)local_midambleConfigurationBurstType2;

_choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      switch (_choice_6)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeMidambleShiftAndBurstType.Tagtype2.TagdefaultMidamble_1 local_OptionaldefaultMidamble_1 =  new IeMidambleShiftAndBurstType.Tagtype2.TagdefaultMidamble_1();
            local_OptionaldefaultMidamble_1.Decode(frame, cursor, context);
            OptionaldefaultMidamble_1 = local_OptionaldefaultMidamble_1;


            break;
        }

      case ((byte)1):
        {

            IeMidambleShiftAndBurstType.Tagtype2.TagcommonMidamble_1 local_OptionalcommonMidamble_1 =  new IeMidambleShiftAndBurstType.Tagtype2.TagcommonMidamble_1();
            local_OptionalcommonMidamble_1.Decode(frame, cursor, context);
            OptionalcommonMidamble_1 = local_OptionalcommonMidamble_1;


            break;
        }

      case ((byte)2):
        {

            IeMidambleShiftShort local_OptionalueSpecificMidamble_1midambleShift =  new IeMidambleShiftShort();
            local_OptionalueSpecificMidamble_1midambleShift.Decode(frame, cursor, context);
            OptionalueSpecificMidamble_1midambleShift = local_OptionalueSpecificMidamble_1midambleShift;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagdefaultMidamble_1 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagcommonMidamble_1 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagtype3 
{
public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 { get; internal set; }
public byte _choice_8 { get; internal set; }
public IeMidambleShiftAndBurstType.Tagtype3.TagdefaultMidamble_2 OptionaldefaultMidamble_2 { get; internal set; }
public  IeMidambleShiftLong OptionalueSpecificMidamble_2midambleShift { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
int local_midambleConfigurationBurstType1and3 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
midambleConfigurationBurstType1and3 = (MidambleConfigurationBurstType1and3)local_midambleConfigurationBurstType1and3;

_choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_8)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeMidambleShiftAndBurstType.Tagtype3.TagdefaultMidamble_2 local_OptionaldefaultMidamble_2 =  new IeMidambleShiftAndBurstType.Tagtype3.TagdefaultMidamble_2();
            local_OptionaldefaultMidamble_2.Decode(frame, cursor, context);
            OptionaldefaultMidamble_2 = local_OptionaldefaultMidamble_2;


            break;
        }

      case ((byte)1):
        {

            IeMidambleShiftLong local_OptionalueSpecificMidamble_2midambleShift =  new IeMidambleShiftLong();
            local_OptionalueSpecificMidamble_2midambleShift.Decode(frame, cursor, context);
            OptionalueSpecificMidamble_2midambleShift = local_OptionalueSpecificMidamble_2midambleShift;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagdefaultMidamble_2 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAzimuthAndElevation_r10 
{
public byte azimuth { get; internal set; }
public byte elevation { get; internal set; }
public byte azimuthLSB { get; internal set; }
public byte elevationLSB { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
azimuth = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);

elevation = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

azimuthLSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

elevationLSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeForbiddenAffectCellList 
{
public byte _sequence_1_size { get; internal set; }
ReadOnlyCollection<IeForbiddenAffectCell> m__sequence_1;
public ReadOnlyCollection<IeForbiddenAffectCell> _sequence_1
{
     get
     {
     if (m__sequence_1==null){
             m__sequence_1 = new ReadOnlyCollection<IeForbiddenAffectCell>(new List<IeForbiddenAffectCell>());
     }
           return m__sequence_1;
     }
     internal set
     {
     m__sequence_1=value;
     }
}
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (byte)1);
{
int capacity = _sequence_1_size > 32 ? 32 :  _sequence_1_size;

List<IeForbiddenAffectCell> sequence_1_inner = new List<IeForbiddenAffectCell>(capacity);
for(int sequence_count = 0; sequence_count < 32 && sequence_count < _sequence_1_size;sequence_count ++)
{

IeForbiddenAffectCell sequence_1_inner_value = new IeForbiddenAffectCell();
            sequence_1_inner_value.Decode(frame, cursor, context);
            sequence_1_inner.Add(sequence_1_inner_value);

}
_sequence_1 = new ReadOnlyCollection<IeForbiddenAffectCell>(sequence_1_inner);
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeThresholdUsedFrequency_r6 
{
public short ThresholdUsedFrequency_r6 { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
ThresholdUsedFrequency_r6 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) - (ushort)120);

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUL_UM_RLC_Mode 
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public  IeTransmissionRLC_Discard OptionaltransmissionRLC_Discard { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, (ushort)1);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;

if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)0)){

IeTransmissionRLC_Discard local_OptionaltransmissionRLC_Discard =  new IeTransmissionRLC_Discard();
            local_OptionaltransmissionRLC_Discard.Decode(frame, cursor, context);
            OptionaltransmissionRLC_Discard = local_OptionaltransmissionRLC_Discard;

}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDGANSS_Sig_Id_Req 
{
ReadOnlyCollection<byte> m__BitStringArray_DGANSS_Sig_Id_Req;
public ReadOnlyCollection<byte> _BitStringArray_DGANSS_Sig_Id_Req
{
     get
     {
     if (m__BitStringArray_DGANSS_Sig_Id_Req==null){
             m__BitStringArray_DGANSS_Sig_Id_Req = new ReadOnlyCollection<byte>(new List<byte>());
     }
           return m__BitStringArray_DGANSS_Sig_Id_Req;
     }
     internal set
     {
     m__BitStringArray_DGANSS_Sig_Id_Req=value;
     }
}
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
{
int capacity = 8;

List<byte> _BitStringArray_DGANSS_Sig_Id_Req_inner = new List<byte>(capacity);
for(int sequence_count = 0; sequence_count < 8 ;sequence_count ++)
{

byte _BitStringArray_DGANSS_Sig_Id_Req_inner_value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

_BitStringArray_DGANSS_Sig_Id_Req_inner.Add(_BitStringArray_DGANSS_Sig_Id_Req_inner_value);

}
_BitStringArray_DGANSS_Sig_Id_Req = new ReadOnlyCollection<byte>(_BitStringArray_DGANSS_Sig_Id_Req_inner);
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeUE_Positioning_GANSS_OrbitModel 
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public  IeKeplerianParameters OptionalkeplerianParameters { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, (ushort)1);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;

if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)0)){

IeKeplerianParameters local_OptionalkeplerianParameters =  new IeKeplerianParameters();
            local_OptionalkeplerianParameters.Decode(frame, cursor, context);
            OptionalkeplerianParameters = local_OptionalkeplerianParameters;

}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_TransportChannelType_r5 
{
public byte _choice_2 { get; internal set; }
public IeTransportChannelIdentity Optionaldch { get; internal set; }
public  IeDL_TransportChannelType_r5.Tagfach Optionalfach { get; internal set; }
public  IeTransportChannelIdentity Optionaldsch { get; internal set; }
public  IeTransportChannelIdentityDCHandDSCH Optionaldch_and_dsch { get; internal set; }
public  IeMAC_d_FlowIdentity Optionalhsdsch { get; internal set; }
public  IeMAC_d_FlowIdentityDCHandHSDSCH Optionaldch_and_hsdsch { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
      switch (_choice_2)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeTransportChannelIdentity local_Optionaldch =  new IeTransportChannelIdentity();
            local_Optionaldch.Decode(frame, cursor, context);
            Optionaldch = local_Optionaldch;


            break;
        }

      case ((byte)1):
        {

            IeDL_TransportChannelType_r5.Tagfach local_Optionalfach =  new IeDL_TransportChannelType_r5.Tagfach();
            local_Optionalfach.Decode(frame, cursor, context);
            Optionalfach = local_Optionalfach;


            break;
        }

      case ((byte)2):
        {

            IeTransportChannelIdentity local_Optionaldsch =  new IeTransportChannelIdentity();
            local_Optionaldsch.Decode(frame, cursor, context);
            Optionaldsch = local_Optionaldsch;


            break;
        }

      case ((byte)3):
        {

            IeTransportChannelIdentityDCHandDSCH local_Optionaldch_and_dsch =  new IeTransportChannelIdentityDCHandDSCH();
            local_Optionaldch_and_dsch.Decode(frame, cursor, context);
            Optionaldch_and_dsch = local_Optionaldch_and_dsch;


            break;
        }

      case ((byte)4):
        {

            IeMAC_d_FlowIdentity local_Optionalhsdsch =  new IeMAC_d_FlowIdentity();
            local_Optionalhsdsch.Decode(frame, cursor, context);
            Optionalhsdsch = local_Optionalhsdsch;


            break;
        }

      case ((byte)5):
        {

            IeMAC_d_FlowIdentityDCHandHSDSCH local_Optionaldch_and_hsdsch =  new IeMAC_d_FlowIdentityDCHandHSDSCH();
            local_Optionaldch_and_hsdsch.Decode(frame, cursor, context);
            Optionaldch_and_hsdsch = local_Optionaldch_and_hsdsch;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class Tagfach 
{
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_LogicalChannelMapping_r7 
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeDL_TransportChannelType_r7 dl_TransportChannelType { get; internal set; }
public  IeLogicalChannelIdentity OptionallogicalChannelIdentity { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, (ushort)1);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;

IeDL_TransportChannelType_r7 local_dl_TransportChannelType =  new IeDL_TransportChannelType_r7();
            local_dl_TransportChannelType.Decode(frame, cursor, context);
            dl_TransportChannelType = local_dl_TransportChannelType;

if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)0)){

IeLogicalChannelIdentity local_OptionallogicalChannelIdentity =  new IeLogicalChannelIdentity();
            local_OptionallogicalChannelIdentity.Decode(frame, cursor, context);
            OptionallogicalChannelIdentity = local_OptionallogicalChannelIdentity;

}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeExtraDoppler 
{
public sbyte dopplerFirstOrder { get; internal set; }
public byte dopplerUncertainty { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
dopplerFirstOrder = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - (byte)42);

dopplerUncertainty = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent1a_LCR_r4 
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public TriggeringCondition2 triggeringCondition { get; internal set; }
public IeReportingRange reportingRange { get; internal set; }
public  IeForbiddenAffectCellList_LCR_r4 OptionalforbiddenAffectCellList { get; internal set; }
public IeW w { get; internal set; }
public ReportDeactivationThreshold reportDeactivationThreshold { get; internal set; }
public ReportingAmount reportingAmount { get; internal set; }
public ReportingInterval reportingInterval { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, (ushort)1);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;

int local_triggeringCondition = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
triggeringCondition = (TriggeringCondition2)local_triggeringCondition;

IeReportingRange local_reportingRange =  new IeReportingRange();
            local_reportingRange.Decode(frame, cursor, context);
            reportingRange = local_reportingRange;

if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)0)){

IeForbiddenAffectCellList_LCR_r4 local_OptionalforbiddenAffectCellList =  new IeForbiddenAffectCellList_LCR_r4();
            local_OptionalforbiddenAffectCellList.Decode(frame, cursor, context);
            OptionalforbiddenAffectCellList = local_OptionalforbiddenAffectCellList;

}
IeW local_w =  new IeW();
            local_w.Decode(frame, cursor, context);
            w = local_w;

int local_reportDeactivationThreshold = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportDeactivationThreshold = (ReportDeactivationThreshold)local_reportDeactivationThreshold;

int local_reportingAmount = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportingAmount = (ReportingAmount)local_reportingAmount;

int local_reportingInterval = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportingInterval = (ReportingInterval)local_reportingInterval;

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeS_CPICH_PowerOffset_MIMO 
{
public sbyte S_CPICH_PowerOffset_MIMO { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
S_CPICH_PowerOffset_MIMO = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) - (byte)6);

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_TM_RLC_Mode 
{
public byte segmentationIndication { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
segmentationIndication = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDownlinkAdditionalTimeslots_LCR_r4 
{
public byte _choice_2 { get; internal set; }
public IeTimeslotNumber_LCR_r4 OptionalsameAsLasttimeslotNumber { get; internal set; }
public  IeDownlinkAdditionalTimeslots_LCR_r4.TagnewParameters OptionalnewParameters { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
        {
      default:
        {
            break;
        }

      case ((byte)0):
        {

            IeTimeslotNumber_LCR_r4 local_OptionalsameAsLasttimeslotNumber =  new IeTimeslotNumber_LCR_r4();
            local_OptionalsameAsLasttimeslotNumber.Decode(frame, cursor, context);
            OptionalsameAsLasttimeslotNumber = local_OptionalsameAsLasttimeslotNumber;


            break;
        }

      case ((byte)1):
        {

            IeDownlinkAdditionalTimeslots_LCR_r4.TagnewParameters local_OptionalnewParameters =  new IeDownlinkAdditionalTimeslots_LCR_r4.TagnewParameters();
            local_OptionalnewParameters.Decode(frame, cursor, context);
            OptionalnewParameters = local_OptionalnewParameters;


            break;
        }    
        }

}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagnewParameters 
{
public IeIndividualTimeslotInfo_LCR_r4 individualTimeslotInfo { get; internal set; }
public IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeIndividualTimeslotInfo_LCR_r4 local_individualTimeslotInfo =  new IeIndividualTimeslotInfo_LCR_r4();
            local_individualTimeslotInfo.Decode(frame, cursor, context);
            individualTimeslotInfo = local_individualTimeslotInfo;

IeDL_TS_ChannelisationCodesShort local_dl_TS_ChannelisationCodesShort =  new IeDL_TS_ChannelisationCodesShort();
            local_dl_TS_ChannelisationCodesShort.Decode(frame, cursor, context);
            dl_TS_ChannelisationCodesShort = local_dl_TS_ChannelisationCodesShort;

}
}
}
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAntenna3And4_S_CPICH 
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public  IeAntenna3_S_CPICH Optionalantenna3_S_CPICH { get; internal set; }
public  IeAntenna4_S_CPICH Optionalantenna4_S_CPICH { get; internal set; }
public  IeS_CPICH_PowerOffset_4x4MIMO Optionals_cpich_PowerOffset_Mimo { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor,DecoderContext context)
{
IeAsn1OptionalBitmap local_BitmapOfOptionalFlags =  new IeAsn1OptionalBitmap();
            local_BitmapOfOptionalFlags.Decode(frame, cursor, context, (ushort)3);
            BitmapOfOptionalFlags = local_BitmapOfOptionalFlags;

if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)0)){

IeAntenna3_S_CPICH local_Optionalantenna3_S_CPICH =  new IeAntenna3_S_CPICH();
            local_Optionalantenna3_S_CPICH.Decode(frame, cursor, context);
            Optionalantenna3_S_CPICH = local_Optionalantenna3_S_CPICH;

}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)1)){

IeAntenna4_S_CPICH local_Optionalantenna4_S_CPICH =  new IeAntenna4_S_CPICH();
            local_Optionalantenna4_S_CPICH.Decode(frame, cursor, context);
            Optionalantenna4_S_CPICH = local_Optionalantenna4_S_CPICH;

}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled((ushort)2)){

IeS_CPICH_PowerOffset_4x4MIMO local_Optionals_cpich_PowerOffset_Mimo =  new IeS_CPICH_PowerOffset_4x4MIMO();
            local_Optionals_cpich_PowerOffset_Mimo.Decode(frame, cursor, context);
            Optionals_cpich_PowerOffset_Mimo = local_Optionals_cpich_PowerOffset_Mimo;

}
}
}
}
