/*
 * Decodes a two-byte element: a length byte and then an event byte, read in that order.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeRrcDCCHMessage
	{
		private byte ieiLength;
		public byte IeiLength
		{
			get { return ieiLength; }
			internal set { ieiLength = value; }
		}


		private byte event_;
		public byte Event
		{
			get { return event_; }
			internal set { event_ = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			// The length is only stored; it does not limit or skip the bytes that follow, so
			// exactly two bytes are consumed.
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			Event = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
