using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeMidambleShiftAndBurstType_VHCR{
public Byte _choice_2 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype1 Optionaltype1 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype2 Optionaltype2 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype3 Optionaltype3 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.TagmbsfnBurstType4 OptionalmbsfnBurstType4 {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
_choice_2=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
switch(_choice_2)
{
case 0:
var __Optionaltype1=new IeMidambleShiftAndBurstType_VHCR.Tagtype1();
__Optionaltype1.Decode(frame,cursor,context);
Optionaltype1=__Optionaltype1;
break;
case 1:
var __Optionaltype2=new IeMidambleShiftAndBurstType_VHCR.Tagtype2();
__Optionaltype2.Decode(frame,cursor,context);
Optionaltype2=__Optionaltype2;
break;
case 2:
var __Optionaltype3=new IeMidambleShiftAndBurstType_VHCR.Tagtype3();
__Optionaltype3.Decode(frame,cursor,context);
Optionaltype3=__Optionaltype3;
break;
case 3:
var __OptionalmbsfnBurstType4=new IeMidambleShiftAndBurstType_VHCR.TagmbsfnBurstType4();
__OptionalmbsfnBurstType4.Decode(frame,cursor,context);
OptionalmbsfnBurstType4=__OptionalmbsfnBurstType4;
break;
default:
break;
}
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class Tagtype1{
public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 {get;internal set;}
public Byte _choice_4 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype1.TagdefaultMidamble OptionaldefaultMidamble {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype1.TagcommonMidamble OptionalcommonMidamble {get;internal set;}
public IeMidambleShiftLong OptionalueSpecificMidamblemidambleShift {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
int _tempmidambleConfigurationBurstType1and3=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2));
midambleConfigurationBurstType1and3=(MidambleConfigurationBurstType1and3)(_tempmidambleConfigurationBurstType1and3);
_choice_4=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
switch(_choice_4)
{
case 0:
var __OptionaldefaultMidamble=new IeMidambleShiftAndBurstType_VHCR.Tagtype1.TagdefaultMidamble();
__OptionaldefaultMidamble.Decode(frame,cursor,context);
OptionaldefaultMidamble=__OptionaldefaultMidamble;
break;
case 1:
var __OptionalcommonMidamble=new IeMidambleShiftAndBurstType_VHCR.Tagtype1.TagcommonMidamble();
__OptionalcommonMidamble.Decode(frame,cursor,context);
OptionalcommonMidamble=__OptionalcommonMidamble;
break;
case 2:
var __OptionalueSpecificMidamblemidambleShift=new IeMidambleShiftLong();
__OptionalueSpecificMidamblemidambleShift.Decode(frame,cursor,context);
OptionalueSpecificMidamblemidambleShift=__OptionalueSpecificMidamblemidambleShift;
break;
default:
break;
}
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagdefaultMidamble{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagcommonMidamble{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class Tagtype2{
public MidambleConfigurationBurstType2_VHCR midambleConfigurationBurstType2 {get;internal set;}
public Byte _choice_6 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype2.TagdefaultMidamble_1 OptionaldefaultMidamble_1 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype2.TagcommonMidamble_1 OptionalcommonMidamble_1 {get;internal set;}
public IeMidambleShiftShort_VHCR OptionalueSpecificMidamble_1midambleShift {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
int _tempmidambleConfigurationBurstType2=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
midambleConfigurationBurstType2=(MidambleConfigurationBurstType2_VHCR)(_tempmidambleConfigurationBurstType2);
_choice_6=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
switch(_choice_6)
{
case 0:
var __OptionaldefaultMidamble_1=new IeMidambleShiftAndBurstType_VHCR.Tagtype2.TagdefaultMidamble_1();
__OptionaldefaultMidamble_1.Decode(frame,cursor,context);
OptionaldefaultMidamble_1=__OptionaldefaultMidamble_1;
break;
case 1:
var __OptionalcommonMidamble_1=new IeMidambleShiftAndBurstType_VHCR.Tagtype2.TagcommonMidamble_1();
__OptionalcommonMidamble_1.Decode(frame,cursor,context);
OptionalcommonMidamble_1=__OptionalcommonMidamble_1;
break;
case 2:
var __OptionalueSpecificMidamble_1midambleShift=new IeMidambleShiftShort_VHCR();
__OptionalueSpecificMidamble_1midambleShift.Decode(frame,cursor,context);
OptionalueSpecificMidamble_1midambleShift=__OptionalueSpecificMidamble_1midambleShift;
break;
default:
break;
}
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagdefaultMidamble_1{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagcommonMidamble_1{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class Tagtype3{
public MidambleConfigurationBurstType1and3 midambleConfigurationBurstType1and3 {get;internal set;}
public Byte _choice_8 {get;internal set;}
public IeMidambleShiftAndBurstType_VHCR.Tagtype3.TagdefaultMidamble_2 OptionaldefaultMidamble_2 {get;internal set;}
public IeMidambleShiftLong OptionalueSpecificMidamble_2midambleShift {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
int _tempmidambleConfigurationBurstType1and3=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2));
midambleConfigurationBurstType1and3=(MidambleConfigurationBurstType1and3)(_tempmidambleConfigurationBurstType1and3);
_choice_8=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
switch(_choice_8)
{
case 0:
var __OptionaldefaultMidamble_2=new IeMidambleShiftAndBurstType_VHCR.Tagtype3.TagdefaultMidamble_2();
__OptionaldefaultMidamble_2.Decode(frame,cursor,context);
OptionaldefaultMidamble_2=__OptionaldefaultMidamble_2;
break;
case 1:
var __OptionalueSpecificMidamble_2midambleShift=new IeMidambleShiftLong();
__OptionalueSpecificMidamble_2midambleShift.Decode(frame,cursor,context);
OptionalueSpecificMidamble_2midambleShift=__OptionalueSpecificMidamble_2midambleShift;
break;
default:
break;
}
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagdefaultMidamble_2{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagmbsfnBurstType4{
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
}
}

}
}
