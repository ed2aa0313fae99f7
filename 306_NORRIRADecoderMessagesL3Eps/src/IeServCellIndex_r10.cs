/*
 * Decodes a serving cell index as a single numeric field read from the frame.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	/// <summary>
	/// Description of IeServCellIndex_r10.
	/// </summary>
	[Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeServCellIndex_r10
	{
		public byte ServCellIndex_r10 { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// The field is read with the argument 3, and the cast narrows it to a byte.
			this.ServCellIndex_r10 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		}
	}

}
