using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeUL_RFC3095_r4{
public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get;internal set;}
public CID_InclusionInfo_r4 dummy1 {get;internal set;}
public ushort? Optionalmax_CID {get;internal set;}
public IeROHC_PacketSizeList_r4 dummy {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
var __BitmapOfOptionalFlags=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlags.Decode(frame,cursor,context,1);
BitmapOfOptionalFlags=__BitmapOfOptionalFlags;
int _tempdummy1=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1));
dummy1=(CID_InclusionInfo_r4)(_tempdummy1);
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
Optionalmax_CID=(ushort)(((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,14)))+(1));
}
var __dummy=new IeROHC_PacketSizeList_r4();
__dummy.Decode(frame,cursor,context);
dummy=__dummy;
}
}
}
