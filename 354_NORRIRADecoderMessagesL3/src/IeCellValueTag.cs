/*
 * Reads a 2-bit unsigned value and stores it plus one, so the tag runs from 1 to 4. For example, a
 * raw 0 becomes 1 and a raw 3 becomes 4.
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

	public partial class IeCellValueTag
	{
		#region Fields
		public Byte CellValueTag { get; internal set; }
		#endregion
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CellValueTag = (Byte)(frame.Data.ToUInt32BigEndian(cursor, 2) + 1);
		}
	}
}
