/*
 * Decodes a URL element: one length byte, then an 8-bit ASCII string whose size is taken from that
 * length.
 */
namespace NORRIRA.Decoder.Messages.BraneNia
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;

	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeURL
	{
		private byte _length;
		public byte Length
		{
			get { return _length; }
			internal set { _length = value; }
		}


		private IeAsciiString_8bit _urlString;
		public IeAsciiString_8bit URLString
		{
			get { return _urlString; }
			internal set { _urlString = value; }
		}

		public void Decode(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeAsciiString_8bit _URLString = new IeAsciiString_8bit();
			// The length byte is widened to ushort for the string decoder, so the count passed is
			// at most 255, and decoding starts right after the length byte.
			_URLString.Decode(frame, cursor, context, (ushort) Length);
			URLString = _URLString;
		}
	}
}
