using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeGNSS_DifferentialCorrections
	{
		/// <summary>
		/// L3EpsLpp.IeGNSS_DifferentialCorrections CodeContext: 
		/// ellipsis
		/// </summary>
		private byte _ellipsis;
		
		private ushort _dgnss_RefTime;
		
		private IeDGNSS_SgnTypeList _dgnss_SgnTypeList;
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable]
		public class TagExtension
		{
			/// <summary>
			/// IeGNSS_DifferentialCorrections.TagExtension CodeContext: 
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
		/// Gets the _dgnss_RefTime value.
		/// </summary>
		public ushort dgnss_RefTime
		{
			get
			{
				return _dgnss_RefTime;
			}
			internal set
			{
				_dgnss_RefTime = value;
			}
		}
		
		/// <summary>
		/// Gets the _dgnss_SgnTypeList value.
		/// </summary>
		public IeDGNSS_SgnTypeList dgnss_SgnTypeList
		{
			get
			{
				return _dgnss_SgnTypeList;
			}
			internal set
			{
				_dgnss_SgnTypeList = value;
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
			dgnss_RefTime = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
			IeDGNSS_SgnTypeList ie_dgnss_SgnTypeList;
			ie_dgnss_SgnTypeList = new IeDGNSS_SgnTypeList();
			ie_dgnss_SgnTypeList.Decode(frame, cursor, context);
			dgnss_SgnTypeList = ie_dgnss_SgnTypeList;
			if(ellipsis == 1) {
				TagExtension ie_optionalExtension;
				ie_optionalExtension = new TagExtension();
				ie_optionalExtension.Decode(frame, cursor, context);
				OptionalExtension = ie_optionalExtension;
			}
		}
	}
}
