using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeROHC_ProfileList_r4{
private ReadOnlyCollection<IeROHC_Profile_r4> __sequence_1;public Byte _sequence_1_size {get;internal set;}
public ReadOnlyCollection<IeROHC_Profile_r4> _sequence_1{get{if(__sequence_1==null){__sequence_1=new ReadOnlyCollection<IeROHC_Profile_r4>(new List<IeROHC_Profile_r4>());}return __sequence_1;}internal set{__sequence_1=value;}}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
_sequence_1_size=(Byte)(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3)))+(1));
int __localVar0;if((_sequence_1_size)>(8)){__localVar0=8;}else{__localVar0=(int)(_sequence_1_size);}var __sequence_1Items=new List<IeROHC_Profile_r4>(__localVar0);
{
for(int i=0;((i)<(8))&&((i)<(_sequence_1_size));i++){
{
var __sequence_1Item=new IeROHC_Profile_r4();
__sequence_1Item.Decode(frame,cursor,context);
__sequence_1Items.Add(__sequence_1Item);
}
}
}_sequence_1=new ReadOnlyCollection<IeROHC_Profile_r4>(__sequence_1Items);
}
}
}
