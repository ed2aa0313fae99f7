using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>Scheduling Information about other channel  </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSI9_SchedulingInformation
{
	ReadOnlyCollection <IeSI9_Positions> m_addPos;
	public IeSI9_InfoType info { get; internal set; }
	public IeSI9_Positions pos1 { get; internal set; }
	public ReadOnlyCollection <IeSI9_Positions> AddPos { get { if (m_addPos == null) { m_addPos = new ReadOnlyCollection <IeSI9_Positions> (new List <IeSI9_Positions>()); } return m_addPos; } internal set {m_addPos = value;} }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			{
				var o = new IeSI9_InfoType(); o.Decode(frame, cursor, context); info = o;
		}
			{
				var o = new IeSI9_Positions(); o.Decode(frame, cursor, context); pos1 = o;
		}
			{
				var lst = new List <IeSI9_Positions>(21);
			for(var i = 0; i < 21 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
			{
				var o = new IeSI9_Positions(); o.Decode(frame, cursor, context);
				lst.Add(o);
			}
			AddPos = new ReadOnlyCollection <IeSI9_Positions> (lst);
		}
	}
}
}
