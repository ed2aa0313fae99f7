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
// IeSysInfoType-sb2
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class IeSysInfoTypeSB2
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
public IeSIB_ReferenceList sib_ReferenceList { get; internal set; }
public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforIeSysInfoType_sb2 = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforIeSysInfoType_sb2.Decode(frame, cursor, context, 1);
this.BitmapOfOptionalFlags = IeAsn1optionalBitmapforIeSysInfoType_sb2;
IeSIB_ReferenceList IesibReferenceList = new IeSIB_ReferenceList();
IesibReferenceList.Decode(frame, cursor, context);
this.sib_ReferenceList = IesibReferenceList;
if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
Tagv6b0NonCriticalExtensions dummy = new Tagv6b0NonCriticalExtensions();
dummy.Decode(frame, cursor, context);
this.Optionalv6b0NonCriticalExtensions = dummy;
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagv6b0NonCriticalExtensions
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
public IeSysInfoTypeSB2_v6b0ext sysInfoTypeSB2_v6b0ext { get; internal set; }
public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforTagv6b0NonCriticalExtensions = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforTagv6b0NonCriticalExtensions.Decode(frame, cursor, context, 1);
this.BitmapOfOptionalFlagsv6b0NonCriticalExtensions = IeAsn1optionalBitmapforTagv6b0NonCriticalExtensions;
IeSysInfoTypeSB2_v6b0ext IesysInfoTypeSB2_v6b0ext = new IeSysInfoTypeSB2_v6b0ext();
IesysInfoTypeSB2_v6b0ext.Decode(frame, cursor, context);
this.sysInfoTypeSB2_v6b0ext = IesysInfoTypeSB2_v6b0ext;
if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
{
Tagv860NonCriticalExtensions dummy = new Tagv860NonCriticalExtensions();
dummy.Decode(frame, cursor, context);
this.Optionalv860NonCriticalExtensions = dummy;
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class Tagv860NonCriticalExtensions
{
public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
public IeSysInfoTypeSB2_v860ext sysInfoTypeSB2_v860ext { get; internal set; }
public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
IeAsn1OptionalBitmap IeAsn1optionalBitmapforTagv860NonCriticalExtensions = new IeAsn1OptionalBitmap();
IeAsn1optionalBitmapforTagv860NonCriticalExtensions.Decode(frame, cursor, context, 1);
this.BitmapOfOptionalFlagsv860NonCriticalExtensions = IeAsn1optionalBitmapforTagv860NonCriticalExtensions;
IeSysInfoTypeSB2_v860ext IesysInfoTypeSB2_v860ext = new IeSysInfoTypeSB2_v860ext();
IesysInfoTypeSB2_v860ext.Decode(frame, cursor, context);
this.sysInfoTypeSB2_v860ext = IesysInfoTypeSB2_v860ext;
if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
{
TagnonCriticalExtensions dummy = new TagnonCriticalExtensions();
dummy.Decode(frame, cursor, context);
this.OptionalnonCriticalExtensions = dummy;
}
}
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
public class TagnonCriticalExtensions
{
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
}
}
}
}
}
