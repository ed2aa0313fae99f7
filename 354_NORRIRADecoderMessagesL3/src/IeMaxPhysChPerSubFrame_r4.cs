/*
 * Reads a 7-bit unsigned value and stores it plus one, giving 1 to 128, which still fits a Byte.
 * For example, a raw 0 yields 1 and a raw 127 yields 128.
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

	public partial class IeMaxPhysChPerSubFrame_r4
	{
		#region Fields
		public Byte MaxPhysChPerSubFrame_r4 { get; internal set; }
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			MaxPhysChPerSubFrame_r4 = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 7) + 1);
		}
	}
}
