namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
	/// <summary>
	/// Auto Generated class representing ASN1 Sequence ie GNSS_EarthOrientationParameters
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL","2.0 (C#.NET)")]
		
	public class IeGNSS_EarthOrientationParameters  
	{
      private byte ellipsis_Value;
       private  ushort teop_Value;
       private  int pmX_Value;
       private  short pmXdot_Value;
       private int pmY_Value;
       private short pmYdot_Value;
       private int deltaUT1_Value;
       private int deltaUT1dot_Value;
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
		/// This API is used to access the value for the Information Elements teop
		/// </summary>
      public  ushort teop
		{
			get 
			{
				return teop_Value;
			}
			internal set
			{
				teop_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements pmX
		/// </summary>
      public  int pmX
		{
			get 
			{
				return pmX_Value;
			}
			internal set
			{
				pmX_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements pmXdot
		/// </summary>
      public  short pmXdot
		{
			get 
			{
				return pmXdot_Value;
			}
			internal set
			{
				pmXdot_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements pmY
		/// </summary>
      public  int pmY
		{
			get 
			{
				return pmY_Value;
			}
			internal set
			{
				pmY_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements pmYdot
		/// </summary>
      public  short pmYdot
		{
			get 
			{
				return pmYdot_Value;
			}
			internal set
			{
				pmYdot_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements deltaUT1
		/// </summary>
      public  int deltaUT1
		{
			get 
			{
				return deltaUT1_Value;
			}
			internal set
			{
				deltaUT1_Value = value;
			}
		}

		/// <summary>
		/// This API is used to access the value for the Information Elements deltaUT1dot
		/// </summary>
      public  int deltaUT1dot
		{
			get 
			{
				return deltaUT1dot_Value;
			}
			internal set
			{
				deltaUT1dot_Value = value;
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
		/// The class constructor for IeGNSS_EarthOrientationParameters class 
		/// </summary>
		/// <returns>void</returns>
		 public  IeGNSS_EarthOrientationParameters()
		{
		}
		

		/// <summary>
		/// This method is used to decode the sequence IeGNSS_EarthOrientationParameters
		/// </summary>
		/// <param name="frame">A reference to the current data frame</param>
		/// <param name="cursor">A reference to the current cursor</param>
		/// <param name="context">A reference to the current context</param>
		/// <returns>void</returns>
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			ellipsis =(byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 1));
			teop =(NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));

			pmX = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 21) - 1048576);
			pmXdot = (short)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 15) - 16384);
			pmY = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 21) - 1048576);
			pmYdot = (short)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 15) - 16384);
			deltaUT1 = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 31) - 1073741824);
			deltaUT1dot = (int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,(int) 19) - 262144);

			if(ellipsis == 1)
			{
				TagExtension __optionalExtension = new TagExtension();

				__optionalExtension.Decode(frame,cursor,context);
				OptionalExtension = __optionalExtension;

			}
		}
	}
}
