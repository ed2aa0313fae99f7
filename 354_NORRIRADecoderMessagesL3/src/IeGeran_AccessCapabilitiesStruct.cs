using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGeran_AccessCapabilitiesStruct
	{
		public byte Length
		{
			get; internal set;
		}

		public IeGeran_AccessCapabilitiesStruct_ValuePart valuePart
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
Length = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
int bitLimit = 8 - (Length % 8) + 256;
FrameCursorPair CopyFrameCursor = Utility.CopyAndZeroPadDataFrame(frame, cursor, Length, bitLimit);
valuePart = new IeGeran_AccessCapabilitiesStruct_ValuePart();
valuePart.Decode(CopyFrameCursor.Frame, CopyFrameCursor.Cursor, context);
		}
	}
}
