using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.ComponentModel.Design;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
// IeRRC-ConnectionRequest-v690ext-IEs
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IeRRCConnectionRequest_v690ext_IEs
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public TagueCapabilityIndication OptionalueCapabilityIndication { get; internal set; }
public IeMeasuredResultsOnRACHinterFreq OptionalmeasuredResultsOnRACHinterFreq { get; internal set; }
public byte _choice_2 { get; internal set; }
public byte? OptionalcsCallType { get; internal set; }
public Tagps_domain Optionalps_domain { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforIeRRC_ConnectionRequest_v690ext_IEs = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforIeRRC_ConnectionRequest_v690ext_IEs.Decode(frame, cursor, context, 2);
this.BitmapOfOptionalFlags = IeAsn1optionalBitmapforIeRRC_ConnectionRequest_v690ext_IEs;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
TagueCapabilityIndication dummy = new TagueCapabilityIndication();
dummy.Decode(frame, cursor, context);
this.OptionalueCapabilityIndication = dummy;
}
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
IeMeasuredResultsOnRACHinterFreq dummy = new IeMeasuredResultsOnRACHinterFreq();
dummy.Decode(frame, cursor, context);
this.OptionalmeasuredResultsOnRACHinterFreq = dummy;
}
this._choice_2 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
switch (this._choice_2)
{
case 0:
this.OptionalcsCallType = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
break;
case 1:
Tagps_domain dummyps_domain = new Tagps_domain();
dummyps_domain.Decode(frame, cursor, context);
this.Optionalps_domain = dummyps_domain;
break;
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class TagueCapabilityIndication
{
public byte ueCapabilityIndication { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
this.ueCapabilityIndication = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagps_domain
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
}
}
}
