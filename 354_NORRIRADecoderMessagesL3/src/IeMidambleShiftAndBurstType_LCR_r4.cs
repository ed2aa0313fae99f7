using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeMidambleShiftAndBurstType_LCR_r4{
public Byte _choice_2 {get;internal set;}
public IeMidambleShiftAndBurstType_LCR_r4.TagdefaultMidamble OptionaldefaultMidamble {get;internal set;}
public IeMidambleShiftAndBurstType_LCR_r4.TagcommonMidamble OptionalcommonMidamble {get;internal set;}
public IeMidambleShiftAndBurstType_LCR_r4.TagueSpecificMidamble OptionalueSpecificMidamble {get;internal set;}
public Byte midambleConfiguration {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
_choice_2=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
switch(_choice_2)
{
case 0:
var __OptionaldefaultMidamble=new IeMidambleShiftAndBurstType_LCR_r4.TagdefaultMidamble();
__OptionaldefaultMidamble.Decode(frame,cursor,context);
OptionaldefaultMidamble=__OptionaldefaultMidamble;
break;
case 1:
var __OptionalcommonMidamble=new IeMidambleShiftAndBurstType_LCR_r4.TagcommonMidamble();
__OptionalcommonMidamble.Decode(frame,cursor,context);
OptionalcommonMidamble=__OptionalcommonMidamble;
break;
case 2:
var __OptionalueSpecificMidamble=new IeMidambleShiftAndBurstType_LCR_r4.TagueSpecificMidamble();
__OptionalueSpecificMidamble.Decode(frame,cursor,context);
OptionalueSpecificMidamble=__OptionalueSpecificMidamble;
break;
default:
break;
}
midambleConfiguration=(Byte)(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3)))+(1));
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

[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagueSpecificMidamble{
public Byte midambleShift {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
midambleShift=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
}
}

}
}
