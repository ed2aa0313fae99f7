using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	#region Type: IeGNSS_ReferenceTimeSupport
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_ReferenceTimeSupport
	{
		private byte _ellipsis;
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
		private IeGNSS_ID_Bitmap _gnss_SystemTime;
		private IeAccessTypes _Optionalfta_Support;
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
		public IeGNSS_ID_Bitmap gnss_SystemTime
		{
			get
			{
				return this._gnss_SystemTime;
			}
			internal set
			{
				this._gnss_SystemTime = value;
			}
		}

		/// <remarks />
		public IeAccessTypes Optionalfta_Support
		{
			get
			{
				return this._Optionalfta_Support;
			}
			internal set
			{
				this._Optionalfta_Support = value;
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
		var __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
		__BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
		this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
		// Decode gnss_SystemTime
		{
			var __gnss_SystemTime = new IeGNSS_ID_Bitmap();
			__gnss_SystemTime.Decode(frame, cursor, context);
			this.gnss_SystemTime = __gnss_SystemTime;
		}
		// Decode Optionalfta_Support
		if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{
			{
				var __Optionalfta_Support = new IeAccessTypes();
				__Optionalfta_Support.Decode(frame, cursor, context);
				this.Optionalfta_Support = __Optionalfta_Support;
			}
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
