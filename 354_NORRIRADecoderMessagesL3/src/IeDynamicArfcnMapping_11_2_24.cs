using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDynamicArfcnMapping_11_2_24
	{
		public byte GSM_Band
		{
			get;
			internal set;
		}

		public ushort ARFCN_FIRST
		{
			get;
			internal set;
		}

		public ushort BAND_OFFSET
		{
			get;
			internal set;
		}

		public byte ARFCN_RANGE
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			GSM_Band = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			ARFCN_FIRST = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			BAND_OFFSET = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			ARFCN_RANGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
		}
	}
}
