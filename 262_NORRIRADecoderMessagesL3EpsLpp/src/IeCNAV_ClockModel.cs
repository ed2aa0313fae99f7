using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCNAV_ClockModel
	{
		private byte _ellipsis;
		private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		private ushort _cnavToc;
		private ushort _cnavTop;
		private sbyte _cnavURA0;
		private byte _cnavURA1;
		private byte _cnavURA2;
		private short _cnavAf2;
		private int _cnavAf1;
		private int _cnavAf0;
		private short _cnavTgd;
		private short? _cnavISCl1cp;
		private short? _cnavISCl1cd;
		private short? _cnavISCl1ca;
		private short? _cnavISCl2c;
		private short? _cnavISCl5i5;
		private short? _cnavISCl5q5;
		private TagExtension _extension;
		public byte ellipsis
		{
			get
			{
				return _ellipsis;
			}
			internal set
			{
				_ellipsis = value;
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _bitmapOfOptionalFlags;
			}
			internal set
			{
				_bitmapOfOptionalFlags = value;
			}
		}

		public ushort cnavToc
		{
			get
			{
				return _cnavToc;
			}
			internal set
			{
				_cnavToc = value;
			}
		}

		public ushort cnavTop
		{
			get
			{
				return _cnavTop;
			}
			internal set
			{
				_cnavTop = value;
			}
		}

		public sbyte cnavURA0
		{
			get
			{
				return _cnavURA0;
			}
			internal set
			{
				_cnavURA0 = value;
			}
		}

		public byte cnavURA1
		{
			get
			{
				return _cnavURA1;
			}
			internal set
			{
				_cnavURA1 = value;
			}
		}

		public byte cnavURA2
		{
			get
			{
				return _cnavURA2;
			}
			internal set
			{
				_cnavURA2 = value;
			}
		}

		public short cnavAf2
		{
			get
			{
				return _cnavAf2;
			}
			internal set
			{
				_cnavAf2 = value;
			}
		}

		public int cnavAf1
		{
			get
			{
				return _cnavAf1;
			}
			internal set
			{
				_cnavAf1 = value;
			}
		}

		public int cnavAf0
		{
			get
			{
				return _cnavAf0;
			}
			internal set
			{
				_cnavAf0 = value;
			}
		}

		public short cnavTgd
		{
			get
			{
				return _cnavTgd;
			}
			internal set
			{
				_cnavTgd = value;
			}
		}

		public short? OptionalcnavISCl1cp
		{
			get
			{
				return _cnavISCl1cp;
			}
			internal set
			{
				_cnavISCl1cp = value;
			}
		}

		public short? OptionalcnavISCl1cd
		{
			get
			{
				return _cnavISCl1cd;
			}
			internal set
			{
				_cnavISCl1cd = value;
			}
		}

		public short? OptionalcnavISCl1ca
		{
			get
			{
				return _cnavISCl1ca;
			}
			internal set
			{
				_cnavISCl1ca = value;
			}
		}

		public short? OptionalcnavISCl2c
		{
			get
			{
				return _cnavISCl2c;
			}
			internal set
			{
				_cnavISCl2c = value;
			}
		}

		public short? OptionalcnavISCl5i5
		{
			get
			{
				return _cnavISCl5i5;
			}
			internal set
			{
				_cnavISCl5i5 = value;
			}
		}

		public short? OptionalcnavISCl5q5
		{
			get
			{
				return _cnavISCl5q5;
			}
			internal set
			{
				_cnavISCl5q5 = value;
			}
		}

		public TagExtension OptionalExtension
		{
			get
			{
				return _extension;
			}
			internal set
			{
				_extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = default(IeAsn1OptionalBitmap);
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 6);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			cnavToc = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			cnavTop = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
			cnavURA0 = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 16);
			cnavURA1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			cnavURA2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			cnavAf2 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) - 512);
			cnavAf1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 20) - 524288;
			cnavAf0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 26) - 33554432;
			cnavTgd = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalcnavISCl1cp = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				OptionalcnavISCl1cd = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				OptionalcnavISCl1ca = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				OptionalcnavISCl2c = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				OptionalcnavISCl5i5 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
			{
				OptionalcnavISCl5q5 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096);
			}
			if (ellipsis == 1)
			{
				TagExtension tagExtension = new TagExtension();
				tagExtension.Decode(frame, cursor, context);
				OptionalExtension = tagExtension;
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
			private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
			private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return _bitmapLength;
				}
				internal set
				{
					_bitmapLength = value;
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return _bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					_bitmapOfOptionalFlagsExtension = value;
				}
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return _unknownExtensionAddition;
				}
				internal set
				{
					_unknownExtensionAddition = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber res = new IeAsn1NormallySmallNonNegativeWholeNumber();
				res.Decode(frame, cursor, context);
				BitmapLength = res;
				IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = default(IeAsn1OptionalBitmap);
				bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
				IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = unknownExtensionAddition;
			}
		}
	}
}
