/*
 * Decodes an element holding a single identifier byte, read at the cursor's current position,
 * which moves the cursor on by one byte.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeInterFreqEventID
	{
		private byte _id;
		public byte id
		{
			get { return _id; }
			internal set { _id = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
