namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	/// <summary>
	/// The IeGNSS_PositioningInstructions represents IE GNSS PositioningInstructions (3GPP TS 36.355 v11.1.0 6.5.7)
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.SerializableAttribute()]
	public class IeGNSS_PositioningInstructions
	{
		#region Fields
		private byte ellipsisValue;
		private IeGNSS_ID_Bitmap gnssMethods;
		private byte fineTimeAssistanceMeasRequest;
		private byte adrMeasRequest;
		private byte multiFreqMeasRequest;
		private byte assistanceAvailabilityValue;
		private IeGNSS_PositioningInstructions.TagExtension extension;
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
		/// GNSS methods and operation modes to be used to obtain location measurements and location estimates. 
		/// </summary>
		public IeGNSS_ID_Bitmap gnss_Methods
		{
			get
			{
				return gnssMethods;
			}
			internal set
			{
				gnssMethods = value;
			}
		}
		
		/// <summary>
		/// The location server requests the target device to indicate the availability of fine time assistance measurements related to the GNSS methods and operation modes indicated in gnss-Methods. For each bit set to one, fine time assistance measurements for the corresponding GNSS method or operation mode are requested. The most significant bit (leftmost) corresponds to the first GNSS method or operation mode listed in GNSS-ID-Bitmap.
		/// </summary>
		public byte fineTimeAssistanceMeasReq
		{
			get
			{
				return fineTimeAssistanceMeasRequest;
			}
			internal set
			{
				fineTimeAssistanceMeasRequest = value;
			}
		}
		
		/// <summary>
		/// The location server requests the target device to indicate the availability of an ADR report related to the GNSS method and operation mode indicated in gnss-Method. For each bit set to one, an ADR report for the corresponding GNSS method or operation mode is requested. The most significant bit (leftmost) corresponds to the first GNSS method or operation mode listed in GNSS-ID-Bitmap. 
		/// </summary>
		public byte adrMeasReq
		{
			get
			{
				return adrMeasRequest;
			}
			internal set
			{
				adrMeasRequest = value;
			}
		}
		
		/// <summary>
		/// This request is optional and the target device behaviour in case of multi-frequency measurement quantity requirements not being satisfied will be implementation specific. In one embodiment multifreq may be used to direct a target device to select one frequency over the another to optimize location solution accuracy and yield as compared with UE realworks implementation Multi-frequency measurement reporting is an AI1 issue
		/// </summary>
		public byte multiFreqMeasReq
		{
			get
			{
				return multiFreqMeasRequest;
			}
			internal set
			{
				multiFreqMeasRequest = value;
			}
		}
		
		/// <summary>
		/// The location server requests the target device to indicate the availability of GNSS assistance data related to the GNSS method and operation mode indicated in GNSS-Method. For each bit set to one, information on the availability of GNSS assistance data for the corresponding GNSS method or operation mode is requested. The most significant bit (leftmost) corresponds to the first GNSS method or operation mode listed in GNSS-ID-Bitmap.
		/// </summary>
		public byte assistanceAvailability
		{
			get
			{
				return assistanceAvailabilityValue;
			}
			internal set
			{
				assistanceAvailabilityValue = value;
			}
		}
		
		/// <summary>
		/// The extension class (OPTIONAL)
		/// </summary>
		public IeGNSS_PositioningInstructions.TagExtension OptionalExtension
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
		/// Read a IeGNSS_PositioningInstructions
		/// </summary>
		/// <param name = "frame">Data buffer with input data</param>
		/// <param name = "cursor">Positional cursor pointing into frame for data to be read</param>
		/// <param name = "context">An object with runtime information related to the decoding process</param>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Read ellipsis
			ellipsis = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read gnss_Methods
			IeGNSS_ID_Bitmap methodsIe = new IeGNSS_ID_Bitmap();
			methodsIe.Decode(frame, cursor, context);
			gnss_Methods = methodsIe;
			
			// Read fineTimeAssistanceMeasReq
			fineTimeAssistanceMeasReq = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read adrMeasReq
			adrMeasReq = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read multiFreqMeasReq
			multiFreqMeasReq = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read assistanceAvailability
			assistanceAvailability = (byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			
			// Read OptionalExtension
			if (ellipsis == 1)
			{
				IeGNSS_PositioningInstructions.TagExtension extensionIe = new IeGNSS_PositioningInstructions.TagExtension();
				extensionIe.Decode(frame, cursor, context);
				OptionalExtension = extensionIe;
			}
		}
		public IeGNSS_PositioningInstructions()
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
