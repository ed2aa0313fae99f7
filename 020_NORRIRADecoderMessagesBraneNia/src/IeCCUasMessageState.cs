using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IeCCUasMessageState
	{

		// Fields
			private byte _IELength;
			private byte _state;

		// Properties
			public byte IELength { get { return _IELength; } internal set { _IELength = value; } }
			public byte state { get { return _state; } internal set { _state = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			state = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

		}


	}
}
