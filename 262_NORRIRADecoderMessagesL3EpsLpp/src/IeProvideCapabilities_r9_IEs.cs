/*
 * Decodes a capabilities message body from a bit stream into nested objects. Decode reads a
 * one-bit extension marker and then a five-flag optional bitmap. It decodes each of five optional
 * capability blocks only when its flag is set, and decodes an extension block when the marker
 * equals 1. All reads share one cursor, so the order of the calls must follow the field order of
 * the encoding. The extension block decodes none of its flags itself and passes the whole bitmap
 * to an unknown-addition decoder.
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
	public class IeProvideCapabilities_r9_IEs
	{
		/// <summary>
		/// Set first in Decode. Only the value 1 leads to OptionalExtension being decoded.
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
		/// Each Optional member stays null unless its flag is set. Flags 0 to 4 map to the members
		/// in declaration order.
		/// </summary>
		private IeCommonIEsProvideCapabilities _OptionalcommonIEsProvideCapabilities;

		public IeCommonIEsProvideCapabilities OptionalcommonIEsProvideCapabilities
		{
			get
			{
				return _OptionalcommonIEsProvideCapabilities;
			}
			internal set
			{
				_OptionalcommonIEsProvideCapabilities = value;
			}
		}
		private IeA_GNSS_ProvideCapabilities _Optionala_gnss_ProvideCapabilities;

		public IeA_GNSS_ProvideCapabilities Optionala_gnss_ProvideCapabilities
		{
			get
			{
				return _Optionala_gnss_ProvideCapabilities;
			}
			internal set
			{
				_Optionala_gnss_ProvideCapabilities = value;
			}
		}
		private IeOTDOA_ProvideCapabilities _Optionalotdoa_ProvideCapabilities;

		public IeOTDOA_ProvideCapabilities Optionalotdoa_ProvideCapabilities
		{
			get
			{
				return _Optionalotdoa_ProvideCapabilities;
			}
			internal set
			{
				_Optionalotdoa_ProvideCapabilities = value;
			}
		}
		private IeECID_ProvideCapabilities _Optionalecid_ProvideCapabilities;

		public IeECID_ProvideCapabilities Optionalecid_ProvideCapabilities
		{
			get
			{
				return _Optionalecid_ProvideCapabilities;
			}
			internal set
			{
				_Optionalecid_ProvideCapabilities = value;
			}
		}
		private IeEPDU_Sequence _Optionalepdu_ProvideCapabilities;

		public IeEPDU_Sequence Optionalepdu_ProvideCapabilities
		{
			get
			{
				return _Optionalepdu_ProvideCapabilities;
			}
			internal set
			{
				_Optionalepdu_ProvideCapabilities = value;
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
	
			// Read before the bitmap because it is the first field in the stream. The width
			// argument is 1.
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			// The count is 5, one flag for each optional member decoded below.
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
			// The checks run in index order because each present member is read from the shared
			// cursor right after the previous one. A cleared flag skips that member's Decode call
			// entirely.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				OptionalcommonIEsProvideCapabilities = new IeCommonIEsProvideCapabilities();
				OptionalcommonIEsProvideCapabilities.Decode(frame, cursor, context);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				Optionala_gnss_ProvideCapabilities = new IeA_GNSS_ProvideCapabilities();
				Optionala_gnss_ProvideCapabilities.Decode(frame, cursor, context);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				Optionalotdoa_ProvideCapabilities = new IeOTDOA_ProvideCapabilities();
				Optionalotdoa_ProvideCapabilities.Decode(frame, cursor, context);
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				Optionalecid_ProvideCapabilities = new IeECID_ProvideCapabilities();
				Optionalecid_ProvideCapabilities.Decode(frame, cursor, context);
			}
			// Flag 4 is the last root member, so the extension check must come after it.
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
			{
				Optionalepdu_ProvideCapabilities = new IeEPDU_Sequence();
				Optionalepdu_ProvideCapabilities.Decode(frame, cursor, context);
			}
	
			// The extension block is decoded only after all five optional members, matching its
			// position in the stream.
			if (ellipsis == 1)
			{
				OptionalExtension = new TagExtension();
				OptionalExtension.Decode(frame, cursor, context);
			}
	
		}

		public IeProvideCapabilities_r9_IEs()
		{
		}
#region Definition of IeProvideCapabilities_r9_IEs.TagExtension
[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TagExtension
	{
		/// <summary>
		/// Its Value is one less than the number of extension flags.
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

		/// <summary>
		/// This block has no known extension member, so it decodes no flag content itself.
		/// </summary>
		public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
	
			BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
			BitmapLength.Decode(frame, cursor, context);
			BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
			// Adding 1 gives the flag count: a Value of 0 means one flag, and a Value of 4 means
			// five.
			BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
			UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
			// The trailing 0 states that no flags were handled here, unlike the error variant,
			// which passes 1 after decoding flag 0.
			UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
		}
	}
#endregion
	}
}
