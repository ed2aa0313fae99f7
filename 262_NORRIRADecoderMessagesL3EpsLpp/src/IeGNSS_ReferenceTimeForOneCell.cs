using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeGNSS_ReferenceTimeForOneCell
	{
		/// <summary>
		/// L3EpsLpp.IeGNSS_ReferenceTimeForOneCell CodeContext: 
		/// ellipsis
		/// </summary>
		private byte _ellipsis;
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
		
		private IeNetworkTime _networkTime;
		
		private byte _referenceTimeUnc;
		
		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE _optionalbsAlign;
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable]
		public class TagExtension
		{
			/// <summary>
			/// IeGNSS_ReferenceTimeForOneCell.TagExtension CodeContext: 
			/// bitmapLength
			/// </summary>
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
			
			/// <summary>
			/// Gets the _bitmapLength value.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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
			
			/// <summary>
			/// Gets the _bitmapOfOptionalFlagsExtension value.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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
			
			/// <summary>
			/// Gets the _unknownExtensionAddition value.
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
			
			/// <summary>
			/// Decodes the extension.
			/// </summary>
			/// <param name="frame">Data frame from which to extract data.</param>
			/// <param name="cursor">A data cursor.</param>
			/// <param name="context">Decoder context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber ie_bitmapLength;
				ie_bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				ie_bitmapLength.Decode(frame, cursor, context);
				BitmapLength = ie_bitmapLength;
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie_bitmapOfOptionalFlagsExtension;
				ie_bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				ie_bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = ie_bitmapOfOptionalFlagsExtension;
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition ie_unknownExtensionAddition;
				ie_unknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				ie_unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = ie_unknownExtensionAddition;
			}
		}
		
		/// <summary>
		/// Gets the _ellipsis value.
		/// </summary>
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
		
		/// <summary>
		/// Gets the _bitmapOfOptionalFlags value.
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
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
		
		/// <summary>
		/// Gets the _networkTime value.
		/// </summary>
		public IeNetworkTime networkTime
		{
			get
			{
				return _networkTime;
			}
			internal set
			{
				_networkTime = value;
			}
		}
		
		/// <summary>
		/// Gets the _referenceTimeUnc value.
		/// </summary>
		public byte referenceTimeUnc
		{
			get
			{
				return _referenceTimeUnc;
			}
			internal set
			{
				_referenceTimeUnc = value;
			}
		}
		
		/// <summary>
		/// Gets the _optionalbsAlign value.
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalbsAlign
		{
			get
			{
				return _optionalbsAlign;
			}
			internal set
			{
				_optionalbsAlign = value;
			}
		}
		
		private TagExtension _optionalExtension;
		/// <summary>
		/// Gets the _optionalExtension value.
		/// </summary>
		public TagExtension OptionalExtension 
		{
			get
			{
				return _optionalExtension;
			}
			internal set
			{
				_optionalExtension = value;
			}
		}
		
		/// <summary>
		/// Decodes the information element.
		/// </summary>
		/// <param name="frame">Data frame from which to extract data.</param>
		/// <param name="cursor">A data cursor.</param>
		/// <param name="context">Decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap ie_bitmapOfOptionalFlags;
			ie_bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			ie_bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ie_bitmapOfOptionalFlags;
			IeNetworkTime ie_networkTime;
			ie_networkTime = new IeNetworkTime();
			ie_networkTime.Decode(frame, cursor, context);
			networkTime = ie_networkTime;
			referenceTimeUnc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ie_optionalbsAlign;
				ie_optionalbsAlign = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
				ie_optionalbsAlign.Decode(frame, cursor, context);
				OptionalbsAlign = ie_optionalbsAlign;
			}
			if(ellipsis == 1) {
				TagExtension ie_optionalExtension;
				ie_optionalExtension = new TagExtension();
				ie_optionalExtension.Decode(frame, cursor, context);
				OptionalExtension = ie_optionalExtension;
			}
		}
	}
}
