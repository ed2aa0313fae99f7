using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeSatListRelatedDataElement
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

			private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

			private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

			public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLength;
				}
				internal set
				{
					this.bitmapLength = value;
				}
			}

			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					this.bitmapOfOptionalFlagsExtension = value;
				}
			}

			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAddition;
				}
				internal set
				{
					this.unknownExtensionAddition = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
				ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
				this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
				IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
				ieAsn1OptionalBitmap.Decode(frame, cursor, context, (long)(ulong)(this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
				IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
				ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
			}
		}

		private ReadOnlyCollection<byte> m__BitStringArray_iod;

		private byte ellipsisValue;

		private IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private IeSV_ID svIdValue;

		private byte? clockModelId;

		private byte? orbitModelId;

		private IeSatListRelatedDataElement.TagExtension extension;

		public byte ellipsis
		{
			get
			{
				return this.ellipsisValue;
			}
			internal set
			{
				this.ellipsisValue = value;
			}
		}

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this.bitmapOfOptionalFlags;
			}
			internal set
			{
				this.bitmapOfOptionalFlags = value;
			}
		}

		public IeSV_ID svID
		{
			get
			{
				return this.svIdValue;
			}
			internal set
			{
				this.svIdValue = value;
			}
		}

		public ReadOnlyCollection<byte> _BitStringArray_iod
		{
			get
			{
				if (this.m__BitStringArray_iod == null)
				{
					this.m__BitStringArray_iod = new ReadOnlyCollection<byte>(new List<byte>());
				}
				return this.m__BitStringArray_iod;
			}
			internal set
			{
				this.m__BitStringArray_iod = value;
			}
		}

		public byte? OptionalclockModelID
		{
			get
			{
				return this.clockModelId;
			}
			internal set
			{
				this.clockModelId = value;
			}
		}

		public byte? OptionalorbitModelID
		{
			get
			{
				return this.orbitModelId;
			}
			internal set
			{
				this.orbitModelId = value;
			}
		}

		public IeSatListRelatedDataElement.TagExtension OptionalExtension
		{
			get
			{
				return this.extension;
			}
			internal set
			{
				this.extension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u);
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, (long)2uL);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			IeSV_ID svID = new IeSV_ID();
			svID.Decode(frame, cursor, context);
			this.svID = svID;
			List<byte> list = new List<byte>(11);
			for (int i = 0; i < 11; i++)
			{
				list.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1u));
			}
			this._BitStringArray_iod = new ReadOnlyCollection<byte>(list);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalclockModelID = new byte?((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1));
			}
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionalorbitModelID = new byte?((byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1));
			}
			if (this.ellipsis == 1)
			{
				IeSatListRelatedDataElement.TagExtension tagExtension = new IeSatListRelatedDataElement.TagExtension();
				tagExtension.Decode(frame, cursor, context);
				this.OptionalExtension = tagExtension;
			}
		}
	}
}
