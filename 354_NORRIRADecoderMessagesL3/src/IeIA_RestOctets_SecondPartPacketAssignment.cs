using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>Secondary Part Packet Assignment</summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIA_RestOctets_SecondPartPacketAssignment
{
	public TagH OptionalH { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			if (cursor.BitsLeft > 0 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagH(); o.Decode(frame, cursor, context); OptionalH = o;
		}
	}
	/// <summary>Extended RA Additions</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagH
	{
		public byte? OptionalExtendedRA { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
				{ OptionalExtendedRA = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5); }
		}
	}
}
}
