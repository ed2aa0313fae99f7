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
	public class IeSBAS_ClockModel
	{
		private byte _ellipsis;
		private ushort _sbasTo;
		private short _sbasAgfo;
		private short _sbasAgf1;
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

		public ushort sbasTo
		{
			get
			{
				return _sbasTo;
			}
			internal set
			{
				_sbasTo = value;
			}
		}

		public short sbasAgfo
		{
			get
			{
				return _sbasAgfo;
			}
			internal set
			{
				_sbasAgfo = value;
			}
		}

		public short sbasAgf1
		{
			get
			{
				return _sbasAgf1;
			}
			internal set
			{
				_sbasAgf1 = value;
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
			sbasTo = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
			sbasAgfo = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2048);
			sbasAgf1 = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);
			if (ellipsis != 1)
			{
				return;
			}
			TagExtension tagExtension = new TagExtension();
			tagExtension.Decode(frame, cursor, context);
			OptionalExtension = tagExtension;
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
