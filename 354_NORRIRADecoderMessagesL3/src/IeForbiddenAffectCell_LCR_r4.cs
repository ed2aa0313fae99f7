using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeForbiddenAffectCell_LCR_r4{
public IePrimaryCCPCH_Info_LCR_r4 tdd {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
var __tdd=new IePrimaryCCPCH_Info_LCR_r4();
__tdd.Decode(frame,cursor,context);
tdd=__tdd;
}
}
}
