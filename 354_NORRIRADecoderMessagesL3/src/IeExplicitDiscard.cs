using System;using System.Linq;using System.Collections.Generic;using System.IO;using System.Collections.ObjectModel;using NORRIRA.Decoder.Framework;using NORRIRA.DataModel;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;namespace NORRIRA.Decoder.Messages.L3{
[Serializable][GeneratedCode("EMPSL","2.0 (C#.NET)")]public class IeExplicitDiscard{
public TimerMRW timerMRW {get;internal set;}
public TimerDiscard timerDiscard {get;internal set;}
public MaxMRW maxMRW {get;internal set;}
public void Decode(NORRIRA.DataModel.DataFrame frame,NORRIRA.DataModel.Cursor cursor,NORRIRA.Decoder.Framework.DecoderContext context)
{
int _temptimerMRW=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4));
timerMRW=(TimerMRW)(_temptimerMRW);
int _temptimerDiscard=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4));
timerDiscard=(TimerDiscard)(_temptimerDiscard);
int _tempmaxMRW=(int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3));
maxMRW=(MaxMRW)(_tempmaxMRW);
}
}
}
