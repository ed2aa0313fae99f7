/*
 * Reads a 5-bit unsigned value and adds one, so the stored count runs from 1 to 32. For example, a
 * raw 0 becomes 1 and a raw 31 becomes 32.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Xml.Serialization;
using System;
using System.Collections.Concurrent;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable, System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

	public partial class IeMaxPhysChPerTS_768
	{
		#region Fields
		public Byte MaxPhysChPerTS_768 { get; internal set; }
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MaxPhysChPerTS_768 = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 5) + 1);
		}
	}
}
