using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IePrimaryCCPCH_Info{
public Byte _choice_2 {get;internal set;}
public Byte? Optionaltx_DiversityIndicator {get;internal set;}
public IePrimaryCCPCH_Info.Tagtdd Optionaltdd {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
_choice_2=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
switch(_choice_2)
{
case 0:
{
Optionaltx_DiversityIndicator=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
break;
}
case 1:
var __Optionaltdd=new IePrimaryCCPCH_Info.Tagtdd();
__Optionaltdd.Decode(frame,cursor,context);
Optionaltdd=__Optionaltdd;
break;
default:
break;
}
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class Tagtdd{
public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {get;internal set;}
public IePrimaryCCPCH_Info.Tagtdd.TagsyncCase OptionalsyncCase {get;internal set;}
public IeCellParametersID OptionalcellParametersID {get;internal set;}
public Byte sctd_Indicator {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
var __BitmapOfOptionalFlagstdd=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlagstdd.Decode(frame,cursor,context,2);
BitmapOfOptionalFlagstdd=__BitmapOfOptionalFlagstdd;
if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
{
var __OptionalsyncCase=new IePrimaryCCPCH_Info.Tagtdd.TagsyncCase();
__OptionalsyncCase.Decode(frame,cursor,context);
OptionalsyncCase=__OptionalsyncCase;
}
if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
{
var __OptionalcellParametersID=new IeCellParametersID();
__OptionalcellParametersID.Decode(frame,cursor,context);
OptionalcellParametersID=__OptionalcellParametersID;
}
sctd_Indicator=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
}
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class TagsyncCase{
public Byte _choice_4 {get;internal set;}
public IeTimeslotNumber OptionalsyncCase1timeslot {get;internal set;}
public IeTimeslotSync2 OptionalsyncCase2timeslotSync2 {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
_choice_4=(Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
switch(_choice_4)
{
case 0:
var __OptionalsyncCase1timeslot=new IeTimeslotNumber();
__OptionalsyncCase1timeslot.Decode(frame,cursor,context);
OptionalsyncCase1timeslot=__OptionalsyncCase1timeslot;
break;
case 1:
var __OptionalsyncCase2timeslotSync2=new IeTimeslotSync2();
__OptionalsyncCase2timeslotSync2.Decode(frame,cursor,context);
OptionalsyncCase2timeslotSync2=__OptionalsyncCase2timeslotSync2;
break;
default:
break;
}
}
}

}
}
}
