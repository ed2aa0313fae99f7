namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	// The selected L3 Message is 'IeGNSS-RealTimeIntegrityReq'
	[System.SerializableAttribute()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGNSS_RealTimeIntegrityReq
	{
		private byte ellipsisField;
		
		private IeGNSS_RealTimeIntegrityReq.TagExtension optionalExtensionField;
		
		public byte ellipsis
		{
			get
			{
				return this.ellipsisField;
			}
			internal set
			{
				this.ellipsisField = value;
			}
		}
		
		public IeGNSS_RealTimeIntegrityReq.TagExtension OptionalExtension
		{
			get
			{
				return this.optionalExtensionField;
			}
			internal set
			{
				this.optionalExtensionField = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
			if ((this.ellipsis == 1))
			{
				IeGNSS_RealTimeIntegrityReq.TagExtension lb = new IeGNSS_RealTimeIntegrityReq.TagExtension();
				lb.Decode(frame, cursor, context);
				this.OptionalExtension = lb;
			}
		}
		
		/// <Summary>
		/// The TAG Extension for the SEQUENCE type
		/// </Summary>
		[System.SerializableAttribute()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
			
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return this.bitmapLengthField;
				}
				internal set
				{
					this.bitmapLengthField = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return this.bitmapOfOptionalFlagsExtensionField;
				}
				internal set
				{
					this.bitmapOfOptionalFlagsExtensionField = value;
				}
			}
			
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return this.unknownExtensionAdditionField;
				}
				internal set
				{
					this.unknownExtensionAdditionField = value;
				}
			}
			
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber lb = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				lb.Decode(frame, cursor, context);
				this.BitmapLength = lb;
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap lc = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				lc.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
				this.BitmapOfOptionalFlagsExtension = lc;
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition ld = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				ld.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = ld;
			}
		}
	}
}
