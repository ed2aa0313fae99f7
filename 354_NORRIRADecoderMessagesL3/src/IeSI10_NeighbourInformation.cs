using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;using System.Collections.ObjectModel;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>Neighbour Information about other channel  </summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeSI10_NeighbourInformation
{
	ReadOnlyCollection <IeSI10_InfoField> m_infoField;
	public byte firstFreqency { get; internal set; }
	public IeSI10_CellInfo information { get; internal set; }
	public ReadOnlyCollection <IeSI10_InfoField> infoField { get { if (m_infoField == null) { m_infoField = new ReadOnlyCollection <IeSI10_InfoField> (new List <IeSI10_InfoField>()); } return m_infoField; } internal set {m_infoField = value;} }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			firstFreqency = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			{
				var o = new IeSI10_CellInfo(); o.Decode(frame, cursor, context); information = o;
		}
			{
				var lst = new List <IeSI10_InfoField>(64);
			for(var i = 0; i < 64 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43); ++i)
			{
				var o = new IeSI10_InfoField(); o.Decode(frame, cursor, context);
				lst.Add(o);
			}
			infoField = new ReadOnlyCollection <IeSI10_InfoField> (lst);
		}
	}
}
}
