using System;
using System.Workflow.ComponentModel.Design;
using System.CodeDom;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Business;
using Nullable = System.Nullable;
namespace NORRIRA.Decoder.Messages.L3Eps
{
/// <summary>
/// This is a CSharp script source code
/// 
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public  class IeCQI_ReportPeriodic
{
private byte fieldOf_choice_2;
public byte _choice_2 { get { return fieldOf_choice_2; } internal set { fieldOf_choice_2 = value; }}
private Tagrelease fieldOfOptionalrelease;
public Tagrelease Optionalrelease { get { return fieldOfOptionalrelease; } internal set { fieldOfOptionalrelease = value; }}
private Tagsetup fieldOfOptionalsetup;
public Tagsetup Optionalsetup { get { return fieldOfOptionalsetup; } internal set { fieldOfOptionalsetup = value; }}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
byte _case_2 = default;
_choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
_case_2 = _choice_2;
switch (_case_2)
{
case 0:
{
Tagrelease releaseAuto_2 = new Tagrelease();
releaseAuto_2.Decode(frame, cursor, context);
Optionalrelease = releaseAuto_2;
}
break;
case 1:
{
Tagsetup setupAuto_2 = new Tagsetup();
setupAuto_2.Decode(frame, cursor, context);
Optionalsetup = setupAuto_2;
}
break;
default:
break;
}
}
/// <summary>
/// Summary description for Tagrelease.
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class Tagrelease
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
}
/// <summary>
/// Summary description for Tagsetup.
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class Tagsetup
{
private IeAsn1OptionalBitmap fieldOfBitmapOfOptionalFlagssetup;
public IeAsn1OptionalBitmap BitmapOfOptionalFlagssetup { get { return fieldOfBitmapOfOptionalFlagssetup; } internal set { fieldOfBitmapOfOptionalFlagssetup = value; }}
private ushort fieldOfcqi_PUCCH_ResourceIndex;
public ushort cqi_PUCCH_ResourceIndex { get { return fieldOfcqi_PUCCH_ResourceIndex; } internal set { fieldOfcqi_PUCCH_ResourceIndex = value; }}
private ushort fieldOfcqi_pmi_ConfigIndex;
public ushort cqi_pmi_ConfigIndex { get { return fieldOfcqi_pmi_ConfigIndex; } internal set { fieldOfcqi_pmi_ConfigIndex = value; }}
private byte fieldOf_choice_4;
public byte _choice_4 { get { return fieldOf_choice_4; } internal set { fieldOf_choice_4 = value; }}
private TagwidebandCQI fieldOfOptionalwidebandCQI;
public TagwidebandCQI OptionalwidebandCQI { get { return fieldOfOptionalwidebandCQI; } internal set { fieldOfOptionalwidebandCQI = value; }}
private TagsubbandCQI fieldOfOptionalsubbandCQI;
public TagsubbandCQI OptionalsubbandCQI { get { return fieldOfOptionalsubbandCQI; } internal set { fieldOfOptionalsubbandCQI = value; }}
private Nullable<ushort> fieldOfOptionalri_ConfigIndex;
public Nullable<ushort> Optionalri_ConfigIndex { get { return fieldOfOptionalri_ConfigIndex; } internal set { fieldOfOptionalri_ConfigIndex = value; }}
private byte fieldOfsimultaneousAckNackAndCQI;
public byte simultaneousAckNackAndCQI { get { return fieldOfsimultaneousAckNackAndCQI; } internal set { fieldOfsimultaneousAckNackAndCQI = value; }}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap bitmapAuto_4 = new IeAsn1OptionalBitmap();
bitmapAuto_4.Decode(frame, cursor, context, 1);
BitmapOfOptionalFlagssetup = bitmapAuto_4;
cqi_PUCCH_ResourceIndex = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
cqi_pmi_ConfigIndex = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
_choice_4 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
byte _case_4 = _choice_4;
switch (_case_4)
{
case 0:
{
TagwidebandCQI widebandCQIAuto_4 = new TagwidebandCQI();
widebandCQIAuto_4.Decode(frame, cursor, context);
OptionalwidebandCQI = widebandCQIAuto_4;
}
break;
case 1:
{
TagsubbandCQI subbandCQIAuto_4 = new TagsubbandCQI();
subbandCQIAuto_4.Decode(frame, cursor, context);
OptionalsubbandCQI = subbandCQIAuto_4;
}
break;
default:
break;
}
if(BitmapOfOptionalFlagssetup.BitFlagIsValidAndEnabled(0)) {
Optionalri_ConfigIndex = new Nullable<ushort>((ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
}
simultaneousAckNackAndCQI = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
/// <summary>
/// Summary description for TagwidebandCQI.
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class TagwidebandCQI
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
}
/// <summary>
/// Summary description for TagsubbandCQI.
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public class TagsubbandCQI
{
private byte fieldOfk;
public byte k { get { return fieldOfk; } internal set { fieldOfk = value; }}
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
k = (byte) ((byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
}
}
}
}
}
