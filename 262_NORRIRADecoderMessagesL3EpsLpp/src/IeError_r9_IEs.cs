/*
 * Decodes an error message body from a bit stream into nested objects. Decode reads a one-bit
 * extension marker and a one-flag optional bitmap. It then reads the optional common error block,
 * and the extension block only when the marker equals 1. Every step shares one cursor, so the
 * order of the calls must match the order of the fields in the encoding. TagExtension reads a
 * length-prefixed extension bitmap. TagExtension0 decodes an embedded sequence inside a
 * byte-length bit limit.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using global::System.Collections.Generic;
	using global::System.Linq;
	using global::System.Runtime.CompilerServices;
	using global::System.CodeDom.Compiler;
	using global::System.Text;
	using global::System;
	using global::NORRIRA.DataModel;
	using global::NORRIRA.Decoder.Framework;
using global::NORRIRA.Decoder.Messages.SharedUtility;
	using global::System.ComponentModel;
	using global::NORRIRA.Decoder.Messages.SharedUtility;

 [global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeError_r9_IEs
	{
		/// <summary>
		/// Set first in Decode. Only the value 1 causes OptionalExtension to be decoded; any other
		/// value leaves it null.
		/// </summary>
		private byte _ellipsis;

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
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return _BitmapOfOptionalFlags;
			}
			internal set
			{
				_BitmapOfOptionalFlags = value;
			}
		}
		/// <summary>
		/// Stays null unless flag 0 of BitmapOfOptionalFlags is valid and enabled.
		/// </summary>
		private IeCommonIEsError _OptionalcommonIEsError;

		public IeCommonIEsError OptionalcommonIEsError
		{
			get
			{
				return _OptionalcommonIEsError;
			}
			internal set
			{
				_OptionalcommonIEsError = value;
			}
		}
		private TagExtension _OptionalExtension;

		public TagExtension OptionalExtension
		{
			get
			{
				return _OptionalExtension;
			}
			internal set
			{
				_OptionalExtension = value;
			}
		}

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			// Read before the bitmap because it comes first in the stream. The width argument is 1
			// and the result is compared only with 1.
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count is 1 because only one optional member, OptionalcommonIEsError, follows.
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalcommonIEsError = new IeCommonIEsError();
				OptionalcommonIEsError.Decode(frame, cursor, context);
			}
	
			// The extension block is read after all root members, so its bits follow theirs on the
			// cursor.
			if (ellipsis == 1)
			{
				OptionalExtension = new TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
			}
	
		}

		public IeError_r9_IEs()
		{
		}
#region Definition of IeError_r9_IEs.TagExtension
[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagExtension
	{
		/// <summary>
		/// Its Value is one less than the number of extension flags that follow.
		/// </summary>
		private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;

		public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
		{
			get
			{
				return _BitmapLength;
			}
			internal set
			{
				_BitmapLength = value;
			}
		}
		private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;

		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
		{
			get
			{
				return _BitmapOfOptionalFlagsExtension;
			}
			internal set
			{
				_BitmapOfOptionalFlagsExtension = value;
			}
		}
		private TagExtension0 _OptionalExtension0;

		public TagExtension0 OptionalExtension0
		{
			get
			{
				return _OptionalExtension0;
			}
			internal set
			{
				_OptionalExtension0 = value;
			}
		}
		private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

		public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
		{
			get
			{
				return _UnknownExtensionAddition;
			}
			internal set
			{
				_UnknownExtensionAddition = value;
			}
		}

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
			BitmapLength.Decode(frame, cursor, context);
			BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
			// Adding 1 gives the flag count: a Value of 0 means one flag, and a Value of 2 means
			// three.
			BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
			if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
			{
				OptionalExtension0 = new TagExtension0();
				OptionalExtension0.Decode(frame, cursor, context);
			}
			UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
			// The trailing 1 matches the single known flag (index 0) handled above; the bitmap
			// itself is passed along with it.
			UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
		}

		public TagExtension()
		{
		}
#region Definition of IeError_r9_IEs.TagExtension.TagExtension0
[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagExtension0
	{
		private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;

		public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
		{
			get
			{
				return _ExtensionFieldLength0;
			}
			internal set
			{
				_ExtensionFieldLength0 = value;
			}
		}
		private IeEPDU_Sequence _epdu_Error;

		public IeEPDU_Sequence epdu_Error
		{
			get
			{
				return _epdu_Error;
			}
			internal set
			{
				_epdu_Error = value;
			}
		}

		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			// The length counts bytes, not bits.
			ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
			ExtensionFieldLength0.Decode(frame, cursor, context);

			// The byte length is multiplied by 8 in ulong before it is narrowed to int. For
			// example, a length of 3 gives a limit of 24 bits for epdu_Error.
			cursor.PushBitLimit((int)(8*(ulong)ExtensionFieldLength0.value));
			try
			{
				epdu_Error = new IeEPDU_Sequence();

				epdu_Error.Decode(frame, cursor, context);
			}
			finally
			{
				// This runs in finally so the limit is popped even when epdu_Error.Decode throws.
				// Without it, outer decoding would stay bounded by this inner limit.
				cursor.PopBitLimit();
			}
		}

		public TagExtension0()
		{
		}
	}
#endregion
	}
#endregion
	}
}
