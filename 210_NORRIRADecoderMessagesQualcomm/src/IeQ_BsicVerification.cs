using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQ_BsicVerification
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagCRC_FAIL
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				cursor.Move(3);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagCRC_PASS
		{
			private byte rfnMismatch;

			private byte bsicMismatch;

			private byte applicable;

			public byte RfnMismatch
			{
				get
				{
					return rfnMismatch;
				}
				internal set
				{
					rfnMismatch = value;
				}
			}

			public byte BsicMismatch
			{
				get
				{
					return bsicMismatch;
				}
				internal set
				{
					bsicMismatch = value;
				}
			}

			public byte Applicable
			{
				get
				{
					return applicable;
				}
				internal set
				{
					applicable = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				RfnMismatch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				BsicMismatch = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				Applicable = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		private byte crc;

		private TagCRC_FAIL optionalCrcFail;

		private TagCRC_PASS optionalCrcPass;

		public byte Crc
		{
			get
			{
				return crc;
			}
			internal set
			{
				crc = value;
			}
		}

		public TagCRC_FAIL OptionalCRC_FAIL
		{
			get
			{
				return optionalCrcFail;
			}
			internal set
			{
				optionalCrcFail = value;
			}
		}

		public TagCRC_PASS OptionalCRC_PASS
		{
			get
			{
				return optionalCrcPass;
			}
			internal set
			{
				optionalCrcPass = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.Move(4);
			Crc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (Crc == 0)
			{
				TagCRC_FAIL obj = new TagCRC_FAIL();
				obj.Decode(frame, cursor, context);
				OptionalCRC_FAIL = obj;
			}
			else
			{
				TagCRC_PASS val = new TagCRC_PASS();
				val.Decode(frame, cursor, context);
				OptionalCRC_PASS = val;
			}
		}
	}
}
