using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUeIdStruct
	{
		private byte _Length;
		private IeHexString_8bit _Data;

		public byte Length
		{
			get
			{
				return _Length;
			}

			internal set
			{
				_Length = value;
			}
		}

		public IeHexString_8bit Data
		{
			get
			{
				return _Data;
			}

			internal set
			{
				_Data = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//Length
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

			//Data
			IeHexString_8bit ieOctetString = new IeHexString_8bit();
			ieOctetString.Decode(frame, cursor, context, (int)(Length));
			Data = ieOctetString;
		}
	}
}
