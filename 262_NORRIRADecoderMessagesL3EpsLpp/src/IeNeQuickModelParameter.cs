using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Type: IeNeQuickModelParameter
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNeQuickModelParameter
	{
		private System.Byte _ellipsis;
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		private System.UInt16 _ai0;
		private System.UInt16 _ai1;
		private System.UInt16 _ai2;
		private System.Nullable<byte> _OptionalionoStormFlag1;
		private System.Nullable<byte> _OptionalionoStormFlag2;
		private System.Nullable<byte> _OptionalionoStormFlag3;
		private System.Nullable<byte> _OptionalionoStormFlag4;
		private System.Nullable<byte> _OptionalionoStormFlag5;
		private TagExtension _OptionalExtension;

		/// <summary>
		/// ellipsis
		/// </summary>
		public System.Byte ellipsis
		{
			get
			{
				return this._ellipsis;
			}
			internal set
			{
				this._ellipsis = value;
			}
		}

		/// <remarks />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return this._BitmapOfOptionalFlags;
			}
			internal set
			{
				this._BitmapOfOptionalFlags = value;
			}
		}

		/// <remarks />
		public System.UInt16 ai0
		{
			get
			{
				return this._ai0;
			}
			internal set
			{
				this._ai0 = value;
			}
		}

		/// <remarks />
		public System.UInt16 ai1
		{
			get
			{
				return this._ai1;
			}
			internal set
			{
				this._ai1 = value;
			}
		}

		/// <remarks />
		public System.UInt16 ai2
		{
			get
			{
				return this._ai2;
			}
			internal set
			{
				this._ai2 = value;
			}
		}

		/// <remarks />
		public System.Nullable<byte> OptionalionoStormFlag1
		{
			get
			{
				return this._OptionalionoStormFlag1;
			}
			internal set
			{
				this._OptionalionoStormFlag1 = value;
			}
		}

		/// <remarks />
		public System.Nullable<byte> OptionalionoStormFlag2
		{
			get
			{
				return this._OptionalionoStormFlag2;
			}
			internal set
			{
				this._OptionalionoStormFlag2 = value;
			}
		}

		/// <remarks />
		public System.Nullable<byte> OptionalionoStormFlag3
		{
			get
			{
				return this._OptionalionoStormFlag3;
			}
			internal set
			{
				this._OptionalionoStormFlag3 = value;
			}
		}

		/// <remarks />
		public System.Nullable<byte> OptionalionoStormFlag4
		{
			get
			{
				return this._OptionalionoStormFlag4;
			}
			internal set
			{
				this._OptionalionoStormFlag4 = value;
			}
		}

		/// <remarks />
		public System.Nullable<byte> OptionalionoStormFlag5
		{
			get
			{
				return this._OptionalionoStormFlag5;
			}
			internal set
			{
				this._OptionalionoStormFlag5 = value;
			}
		}

		/// <remarks />
		public TagExtension OptionalExtension
		{
			get
			{
				return this._OptionalExtension;
			}
			internal set
			{
				this._OptionalExtension = value;
			}
		}

	#region Decode
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Decode ellipsis
		this.ellipsis = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		// Decode BitmapOfOptionalFlags
		{
			var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			__BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
			this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
		}
		// Decode ai0
		this.ai0 = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		// Decode ai1
		this.ai1 = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		// Decode ai2
		this.ai2 = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
		// Decode OptionalionoStormFlag1
		if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			this.OptionalionoStormFlag1 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		// Decode OptionalionoStormFlag2
		if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{
			this.OptionalionoStormFlag2 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		// Decode OptionalionoStormFlag3
		if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
		{
			this.OptionalionoStormFlag3 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		// Decode OptionalionoStormFlag4
		if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
		{
			this.OptionalionoStormFlag4 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		// Decode OptionalionoStormFlag5
		if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
		{
			this.OptionalionoStormFlag5 = (System.Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		// Decode OptionalExtension
		if(this.ellipsis == 1)
		{
			{
				var __OptionalExtension = new TagExtension();
				__OptionalExtension.Decode(frame, cursor, context);
				this.OptionalExtension = __OptionalExtension;
			}
		}
	}
	#endregion
	#region Type: TagExtension
	[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
		private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
		private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

		/// <remarks />
		public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
		{
			get
			{
				return this._BitmapLength;
			}
			internal set
			{
				this._BitmapLength = value;
			}
		}

		/// <remarks />
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
		{
			get
			{
				return this._BitmapOfOptionalFlagsExtension;
			}
			internal set
			{
				this._BitmapOfOptionalFlagsExtension = value;
			}
		}

		/// <remarks />
		public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
		{
			get
			{
				return this._UnknownExtensionAddition;
			}
			internal set
			{
				this._UnknownExtensionAddition = value;
			}
		}

	#region Decode
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// Decode BitmapLength
		{
			var __BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
			__BitmapLength.Decode(frame, cursor, context);
			this.BitmapLength = __BitmapLength;
		}
		// Decode BitmapOfOptionalFlagsExtension
		{
			var __BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
			__BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
			this.BitmapOfOptionalFlagsExtension = __BitmapOfOptionalFlagsExtension;
		}
		// Decode UnknownExtensionAddition
		{
			var __UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
			__UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
			this.UnknownExtensionAddition = __UnknownExtensionAddition;
		}
	}
	#endregion
	}
	#endregion
	}
	#endregion
}
