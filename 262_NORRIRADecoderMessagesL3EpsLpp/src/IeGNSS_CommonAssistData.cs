namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// The IeGNSS_CommonAssistData represents IE GNSS CommonAssistData (3GPP TS 36.355 v11.1.0 6.5.5)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.SerializableAttribute()]
	public class IeGNSS_CommonAssistData
	{
		#region Fields
		private byte ellipsisValue;
		private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;
		private IeGNSS_ReferenceTime referenceTime;
		private IeGNSS_ReferenceLocation referenceLocation;
		private IeGNSS_IonosphericModel ionosphericModel;
		private IeGNSS_EarthOrientationParameters earthOrientationParameters;
		private IeGNSS_CommonAssistData.TagExtension extension;
		#endregion
		#region Properties
		/// <summary>
		/// Tag extension choice
		/// </summary>
		public byte ellipsis
		{
			get
			{
				return ellipsisValue;
			}
			internal set
			{
				ellipsisValue = value;
			}
		}
		
		/// <summary>
		/// Optional Flags describing which of the following fields are present. 
		/// </summary>
		public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return bitmapOfOptionalFlags;
			}
			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}
		
		/// <summary>
		/// The optional parameters reference time (OPTIONAL)
		/// </summary>
		public IeGNSS_ReferenceTime Optionalgnss_ReferenceTime
		{
			get
			{
				return referenceTime;
			}
			internal set
			{
				referenceTime = value;
			}
		}
		
		/// <summary>
		/// The optional parameters reference location (OPTIONAL)
		/// </summary>
		public IeGNSS_ReferenceLocation Optionalgnss_ReferenceLocation
		{
			get
			{
				return referenceLocation;
			}
			internal set
			{
				referenceLocation = value;
			}
		}
		
		/// <summary>
		/// The optional parameters ionospheric model (OPTIONAL)
		/// </summary>
		public IeGNSS_IonosphericModel Optionalgnss_IonosphericModel
		{
			get
			{
				return ionosphericModel;
			}
			internal set
			{
				ionosphericModel = value;
			}
		}
		
		/// <summary>
		/// The optional parameters earth orientation parameters (OPTIONAL)
		/// </summary>
		public IeGNSS_EarthOrientationParameters Optionalgnss_EarthOrientationParameters
		{
			get
			{
				return earthOrientationParameters;
			}
			internal set
			{
				earthOrientationParameters = value;
			}
		}
		
		/// <summary>
		/// The extension class (OPTIONAL)
		/// </summary>
		public IeGNSS_CommonAssistData.TagExtension OptionalExtension
		{
			get
			{
				return extension;
			}
			internal set
			{
				extension = value;
			}
		}
		
		#endregion
		#region Methods
		/// <summary>
		/// Read a IeGNSS_CommonAssistData
		/// </summary>
		/// <param name = "frame">Data buffer with input data</param>
		/// <param name = "cursor">Positional cursor pointing into frame for data to be read</param>
		/// <param name = "context">An object with runtime information related to the decoding process</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Read ellipsis
			ellipsis = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read BitmapOfOptionalFlags
			NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap optionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
			optionalFlags.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = optionalFlags;
			
			// Read Optionalgnss_ReferenceTime
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeGNSS_ReferenceTime referenceTimeIe = new IeGNSS_ReferenceTime();
				referenceTimeIe.Decode(frame, cursor, context);
				Optionalgnss_ReferenceTime = referenceTimeIe;
			}
			
			// Read Optionalgnss_ReferenceLocation
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeGNSS_ReferenceLocation referenceLocationIe = new IeGNSS_ReferenceLocation();
				referenceLocationIe.Decode(frame, cursor, context);
				Optionalgnss_ReferenceLocation = referenceLocationIe;
			}
			
			// Read Optionalgnss_IonosphericModel
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeGNSS_IonosphericModel ionosphericModelIe = new IeGNSS_IonosphericModel();
				ionosphericModelIe.Decode(frame, cursor, context);
				Optionalgnss_IonosphericModel = ionosphericModelIe;
			}
			
			// Read Optionalgnss_EarthOrientationParameters
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeGNSS_EarthOrientationParameters earthOrientationParametersIe = new IeGNSS_EarthOrientationParameters();
				earthOrientationParametersIe.Decode(frame, cursor, context);
				Optionalgnss_EarthOrientationParameters = earthOrientationParametersIe;
			}
			
			// Read OptionalExtension
			if (ellipsis == 1)
			{
				IeGNSS_CommonAssistData.TagExtension extensionIe = new IeGNSS_CommonAssistData.TagExtension();
				extensionIe.Decode(frame, cursor, context);
				OptionalExtension = extensionIe;
			}
		}
		public IeGNSS_CommonAssistData()
		{
			extension = null;
		}
		#endregion
		#region Type definitions
		/// <summary>
		/// The TagExtension represents additional tags for this parameter
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[System.SerializableAttribute()]
		public class TagExtension
		{
			#region Fields
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
			#endregion
			#region Properties
			/// <summary>
			/// Length of extension options bitmask IE (OPTIONAL)
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get
				{
					return bitmapLength;
				}
				internal set
				{
					bitmapLength = value;
				}
			}
			
			/// <summary>
			/// Extension options bitmask IE (OPTIONAL)
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get
				{
					return bitmapOfOptionalFlagsExtension;
				}
				internal set
				{
					bitmapOfOptionalFlagsExtension = value;
				}
			}
			
			/// <summary>
			/// Unknown extension addition sequence IE (OPTIONAL)
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get
				{
					return unknownExtensionAddition;
				}
				internal set
				{
					unknownExtensionAddition = value;
				}
			}
			
			#endregion
			#region Methods
			/// <summary>
			/// Read a TagExtension
			/// </summary>
			/// <param name = "frame">Data buffer with input data</param>
			/// <param name = "cursor">Positional cursor pointing into frame for data to be read</param>
			/// <param name = "context">An object with runtime information related to the decoding process</param>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Read BitmapLength
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber lengthIe = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				lengthIe.Decode(frame, cursor, context);
				BitmapLength = lengthIe;
				
				// Read BitmapOfOptionalFlagsExtension
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap flagsIe = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				flagsIe.Decode(frame, cursor, context, BitmapLength.Value + 1);
				BitmapOfOptionalFlagsExtension = flagsIe;
				
				// Read UnknownExtensionAddition
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition additionIe = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
				additionIe.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
				UnknownExtensionAddition = additionIe;
			}
			public TagExtension()
			{
				BitmapLength = null;
				BitmapOfOptionalFlagsExtension = null;
				UnknownExtensionAddition = null;
			}
			#endregion
		}
		
		
		#endregion
	}
}
