/*
 * Decodes an HTTP response element from the frame: a one-byte length followed by a two-byte
 * big-endian response code, both read in order through the shared cursor.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHTTPResponse
	{
		private byte length;
		public byte Length
		{
			get { return length; }
			internal set { length = value; }
		}


		private ushort hTTPResponseCode;
		public ushort HTTPResponseCode
		{
			get { return hTTPResponseCode; }
			internal set { hTTPResponseCode = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			// Two bytes, most significant first, taken straight after the length byte; the length
			// does not bound or skip anything.
			HTTPResponseCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
