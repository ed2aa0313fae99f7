namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
	/// <summary>
	/// Auto Generated class representing ASN1 Sequence ie GNSS_TargetDeviceErrorCauses
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		
	public class IeGNSS_TargetDeviceErrorCauses  
	{
      private byte ellipsis_Value;
       private  NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags_Value;
       private  byte extensionMarker0_Value;
       private  Nullable<byte> optionalcause_Value;
       private  NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber optionalcauseExtension_Value;
       private TagfineTimeAssistanceMeasurementsNotPossible optionalfineTimeAssistanceMeasurementsNotPossible_Value;
       private TagadrMeasurementsNotPossible optionaladrMeasurementsNotPossible_Value;
       private TagmultiFrequencyMeasurementsNotPossible optionalmultiFrequencyMeasurementsNotPossible_Value;
       private TagExtension optionalExtension_Value;
		


       
		/// <summary>
		/// This API is used to access the value for the Information Elements ellipsis
		/// </summary>
      public byte ellipsis
		{
			get 
			{
				return ellipsis_Value;
			}
			internal set
			{
				ellipsis_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements bitmapOfOptionalFlags
		/// </summary>
      public  NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get 
			{
				return bitmapOfOptionalFlags_Value;
			}
			internal set
			{
				bitmapOfOptionalFlags_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements extensionMarker0
		/// </summary>
      public  byte extensionMarker0
		{
			get 
			{
				return extensionMarker0_Value;
			}
			internal set
			{
				extensionMarker0_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements optionalcause
		/// </summary>
      public  Nullable<byte> Optionalcause
		{
			get 
			{
				return optionalcause_Value;
			}
			internal set
			{
				optionalcause_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements optionalcauseExtension
		/// </summary>
      public  NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalcauseExtension
		{
			get 
			{
				return optionalcauseExtension_Value;
			}
			internal set
			{
				optionalcauseExtension_Value = value;
			}
		}
        
		/// <summary>
		/// This API is used to access the value for the Information Elements optionalfineTimeAssistanceMeasurementsNotPossible
		/// </summary>
		public TagfineTimeAssistanceMeasurementsNotPossible OptionalfineTimeAssistanceMeasurementsNotPossible
		{
			get 
			{
				return optionalfineTimeAssistanceMeasurementsNotPossible_Value;
			}
			internal set
			{
				optionalfineTimeAssistanceMeasurementsNotPossible_Value = value;
			}
		}

        
		/// <summary>
		/// This API is used to access the value for the Information Elements optionaladrMeasurementsNotPossible
		/// </summary>
		public TagadrMeasurementsNotPossible OptionaladrMeasurementsNotPossible
		{
			get 
			{
				return optionaladrMeasurementsNotPossible_Value;
			}
			internal set
			{
				optionaladrMeasurementsNotPossible_Value = value;
			}
		}

        
		/// <summary>
		/// This API is used to access the value for the Information Elements optionalmultiFrequencyMeasurementsNotPossible
		/// </summary>
		public TagmultiFrequencyMeasurementsNotPossible OptionalmultiFrequencyMeasurementsNotPossible
		{
			get 
			{
				return optionalmultiFrequencyMeasurementsNotPossible_Value;
			}
			internal set
			{
				optionalmultiFrequencyMeasurementsNotPossible_Value = value;
			}
		}
      
		/// <summary>
		/// This API is used to access the value for the Information Elements optionalExtension
		/// </summary>
      public TagExtension OptionalExtension
		{
			get 
			{
				return optionalExtension_Value;
			}
			internal set
			{
				optionalExtension_Value = value;
			}
		}

      
		/// <summary>
		/// This nested class represents the Sequence TagfineTimeAssistanceMeasurementsNotPossible   
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagfineTimeAssistanceMeasurementsNotPossible  
		{

			/// <summary>
			/// This method is used to decode the sequence TagfineTimeAssistanceMeasurementsNotPossible
			/// </summary>
			/// <param name="frame">A reference to the current data frame</param>
			/// <param name="cursor">A reference to the current cursor</param>
			/// <param name="context">A reference to the current context</param>
			/// <returns>void</returns>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
	
			}
		}
        
		/// <summary>
		/// This nested class represents the Sequence TagadrMeasurementsNotPossible   
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagadrMeasurementsNotPossible  
		{

			/// <summary>
			/// This method is used to decode the sequence TagadrMeasurementsNotPossible
			/// </summary>
			/// <param name="frame">A reference to the current data frame</param>
			/// <param name="cursor">A reference to the current cursor</param>
			/// <param name="context">A reference to the current context</param>
			/// <returns>void</returns>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
	
			}
		}
        
		/// <summary>
		/// This nested class represents the Sequence TagmultiFrequencyMeasurementsNotPossible   
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagmultiFrequencyMeasurementsNotPossible  
		{

			/// <summary>
			/// This method is used to decode the sequence TagmultiFrequencyMeasurementsNotPossible
			/// </summary>
			/// <param name="frame">A reference to the current data frame</param>
			/// <param name="cursor">A reference to the current cursor</param>
			/// <param name="context">A reference to the current context</param>
			/// <returns>void</returns>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
	
			}
		}
      
		/// <summary>
		/// This nested class represents the Sequence TagExtension   
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
			public class TagExtension  
		{

			private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength_Value;
           private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension_Value;
           private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition_Value;

	
			

			/// <summary>
			/// This API is used to access the value for the Information Elements bitmapLength
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get 
				{
					return bitmapLength_Value;
				}
				internal set
				{
					bitmapLength_Value = value;
				}
			}

			/// <summary>
			/// This API is used to access the value for the Information Elements bitmapOfOptionalFlagsExtension
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get 
				{
					return bitmapOfOptionalFlagsExtension_Value;
				}
				internal set
				{
					bitmapOfOptionalFlagsExtension_Value = value;
				}
			}

			/// <summary>
			/// This API is used to access the value for the Information Elements unknownExtensionAddition
			/// </summary>
			public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get 
				{
					return unknownExtensionAddition_Value;
				}
				internal set
				{
					unknownExtensionAddition_Value = value;
				}
			}

	
			/// <summary>
			/// This method is used to decode the sequence TagExtension
			/// </summary>
			/// <param name="frame">A reference to the current data frame</param>
			/// <param name="cursor">A reference to the current cursor</param>
			/// <param name="context">A reference to the current context</param>
			/// <returns>void</returns>
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
	
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber __bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();

				__bitmapLength.Decode(frame, cursor, context);
				BitmapLength = __bitmapLength;

				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();

				__bitmapOfOptionalFlagsExtension.Decode(frame,cursor,context,BitmapLength.Value+1);
				BitmapOfOptionalFlagsExtension = __bitmapOfOptionalFlagsExtension;

				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition __unknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();

				__unknownExtensionAddition.Decode(frame,cursor,context,BitmapOfOptionalFlagsExtension,0);
				UnknownExtensionAddition = __unknownExtensionAddition;

			}
		}
      
		/// <summary>
		/// The class constructor for IeGNSS_TargetDeviceErrorCauses class 
		/// </summary>
		/// <returns>void</returns>
		 public  IeGNSS_TargetDeviceErrorCauses()
		{
		}
		

		/// <summary>
		/// This method is used to decode the sequence IeGNSS_TargetDeviceErrorCauses
		/// </summary>
		/// <param name="frame">A reference to the current data frame</param>
		/// <param name="cursor">A reference to the current cursor</param>
		/// <param name="context">A reference to the current context</param>
		/// <returns>void</returns>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			ellipsis =(byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 1));

				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
				__bitmapOfOptionalFlags.Decode(frame,cursor,context,3);
				BitmapOfOptionalFlags = __bitmapOfOptionalFlags;
				extensionMarker0 =(byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 1));
			if(extensionMarker0 != 0)
			{
				NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber __optionalcauseExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();

				__optionalcauseExtension.Decode(frame,cursor,context);
				OptionalcauseExtension = __optionalcauseExtension;

			}
			else
			{
				Optionalcause =(byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TagfineTimeAssistanceMeasurementsNotPossible __optionalfineTimeAssistanceMeasurementsNotPossible = new TagfineTimeAssistanceMeasurementsNotPossible();

				__optionalfineTimeAssistanceMeasurementsNotPossible.Decode(frame,cursor,context);
				OptionalfineTimeAssistanceMeasurementsNotPossible = __optionalfineTimeAssistanceMeasurementsNotPossible;

			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				TagadrMeasurementsNotPossible __optionaladrMeasurementsNotPossible = new TagadrMeasurementsNotPossible();

				__optionaladrMeasurementsNotPossible.Decode(frame,cursor,context);
				OptionaladrMeasurementsNotPossible = __optionaladrMeasurementsNotPossible;

			}
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				TagmultiFrequencyMeasurementsNotPossible __optionalmultiFrequencyMeasurementsNotPossible = new TagmultiFrequencyMeasurementsNotPossible();

				__optionalmultiFrequencyMeasurementsNotPossible.Decode(frame,cursor,context);
				OptionalmultiFrequencyMeasurementsNotPossible = __optionalmultiFrequencyMeasurementsNotPossible;

			}

			if(ellipsis == 1)
			{
				TagExtension __optionalExtension = new TagExtension();

				__optionalExtension.Decode(frame,cursor,context);
				OptionalExtension = __optionalExtension;

			}
		}
	}
}
