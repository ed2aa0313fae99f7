#region Using directives


using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.Text;
using System.CodeDom.Compiler;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// L3 EPS Message
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultEUTRA
    {

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IePhysCellId physCellId { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeMeasResultEUTRA.Tagcgi_Info Optionalcgi_Info { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public byte ellipsis { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResult { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeRSRP_Range OptionalrsrpResult { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeRSRQ_Range OptionalrsrqResult { get; internal set; }

        /// <summary>
        /// Gets/Sets member
        /// </summary>
        public IeMeasResultEUTRA.TagExtension OptionalExtension { get; internal set; }

        /// <summary>
        /// Decoding function
        /// </summary>
        /// <param name="frame">DataFrame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, 
                             Cursor cursor,
                             DecoderContext context)
        {
			//convert method to single bit OptionalBitmapDecoder
			IeAsn1OptionalBitmap bitmapOfFlags = new IeAsn1OptionalBitmap();
            
			bitmapOfFlags.Decode(frame, cursor, context, 1);
            
			BitmapOfOptionalFlags = bitmapOfFlags;

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

			physCellId = new IePhysCellId();
			physCellId.Decode(frame,cursor,context);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasResultEUTRA.Tagcgi_Info Optionalcgi_InfoLocal = new IeMeasResultEUTRA.Tagcgi_Info();
                Optionalcgi_InfoLocal.Decode(frame, cursor, context);   
                Optionalcgi_Info = Optionalcgi_InfoLocal;
            }
            

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

			ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); 			

            //convert method to single bit OptionalBitmapDecoder
            IeAsn1OptionalBitmap bitmapOfFlags1 = new IeAsn1OptionalBitmap();
        
		    bitmapOfFlags1.Decode(frame, cursor, context, 2);
        
		    BitmapOfOptionalFlagsmeasResult = bitmapOfFlags1;

            if (BitmapOfOptionalFlagsmeasResult.BitFlagIsValidAndEnabled(0))
            {
                IeRSRP_Range OptionalrsrpResultLocal = new IeRSRP_Range();
                OptionalrsrpResultLocal.Decode(frame, cursor, context);   
                OptionalrsrpResult = OptionalrsrpResultLocal;
            }
            

            if (BitmapOfOptionalFlagsmeasResult.BitFlagIsValidAndEnabled(1))
            {
                IeRSRQ_Range OptionalrsrqResultLocal = new IeRSRQ_Range();
                OptionalrsrqResultLocal.Decode(frame, cursor, context);   
                OptionalrsrqResult = OptionalrsrqResultLocal;
            }
            

            if (ellipsis == 1)
	    	{

    			// psuedocode4

            {
                IeMeasResultEUTRA.TagExtension OptionalExtensionLocal = new IeMeasResultEUTRA.TagExtension();
                OptionalExtensionLocal.Decode(frame, cursor, context);   
                OptionalExtension = OptionalExtensionLocal;
            }
            

	    	} // end extension marker

		} // end Decode function

        /// <summary>
        /// Constructor
        /// </summary>
        public IeMeasResultEUTRA() {} 

        #region Tag classes
        /// <summary>
        /// Tag class for extension.
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagcgi_Info
        {

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscgi_Info { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeCellGlobalIdEUTRA cellGlobalId { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeTrackingAreaCode trackingAreaCode { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IePLMN_IdentityList2 Optionalplmn_IdentityList { get; internal set; }

            /// <summary>
            /// Decoding function
            /// </summary>
            /// <param name="frame">DataFrame</param>
            /// <param name="cursor">Cursor</param>
            /// <param name="context">DecoderContext</param>
            public void Decode(DataFrame frame, 
                                 Cursor cursor,
                                 DecoderContext context)
            {

			//convert method to single bit OptionalBitmapDecoder
			IeAsn1OptionalBitmap bitmapOfFlags = new IeAsn1OptionalBitmap();
            
			bitmapOfFlags.Decode(frame, cursor, context, 1);
            
			BitmapOfOptionalFlagscgi_Info = bitmapOfFlags;

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

			cellGlobalId = new IeCellGlobalIdEUTRA();
			cellGlobalId.Decode(frame,cursor,context);

			// psuedocode3 extUsingNoRangeCheck

			trackingAreaCode = new IeTrackingAreaCode();
			trackingAreaCode.Decode(frame,cursor,context);

            if (BitmapOfOptionalFlagscgi_Info.BitFlagIsValidAndEnabled(0))
            {
                IePLMN_IdentityList2 Optionalplmn_IdentityListLocal = new IePLMN_IdentityList2();
                Optionalplmn_IdentityListLocal.Decode(frame, cursor, context);   
                Optionalplmn_IdentityList = Optionalplmn_IdentityListLocal;
            }
            
            } // end Decode function

            /// <summary>
            /// Constructor
            /// </summary>
            public Tagcgi_Info() {} 
        }

        /// <summary>
        /// Tag class for extension.
        /// </summary>
        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeMeasResultEUTRA.TagExtension.TagVersionBlock46 OptionalVersionBlock46 { get; internal set; }

            /// <summary>
            /// Gets/Sets member
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }

            /// <summary>
            /// Decoding function
            /// </summary>
            /// <param name="frame">DataFrame</param>
            /// <param name="cursor">Cursor</param>
            /// <param name="context">DecoderContext</param>
            public void Decode(DataFrame frame, 
                                 Cursor cursor,
                                 DecoderContext context)
            {

            IeAsn1NormallySmallNonNegativeWholeNumber BitmapLengthLocal = new IeAsn1NormallySmallNonNegativeWholeNumber();
            
            BitmapLengthLocal.Decode(frame,cursor,context);
            
            BitmapLength = BitmapLengthLocal;

			//convert method to single bit OptionalBitmapDecoder
			IeAsn1OptionalBitmap bitmapOfFlags = new IeAsn1OptionalBitmap();
            
			bitmapOfFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
            
			BitmapOfOptionalFlagsExtension = bitmapOfFlags;

    		// psuedocode1 extUsingRangeCheckOptBitmap

    		// psuedocode2 extUsingNoRangeCheck

            if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
            {
                IeMeasResultEUTRA.TagExtension.TagVersionBlock46 OptionalVersionBlock46Local = new IeMeasResultEUTRA.TagExtension.TagVersionBlock46();
                OptionalVersionBlock46Local.Decode(frame, cursor, context);   
                OptionalVersionBlock46 = OptionalVersionBlock46Local;
            }
            
            IeAsn1PerUnknownExtensionAddition UnknownExtensionAdditionLocal = new IeAsn1PerUnknownExtensionAddition();
            
            UnknownExtensionAdditionLocal.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
            
            UnknownExtensionAddition = UnknownExtensionAdditionLocal;

            } // end Decode function

            /// <summary>
            /// Constructor
            /// </summary>
            public TagExtension() {} 

            #region Tag classes
            /// <summary>
            /// Tag class for extension.
            /// </summary>
            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock46
            {

                /// <summary>
                /// Gets/Sets member
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }

                /// <summary>
                /// Gets/Sets member
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

                /// <summary>
                /// Gets/Sets member
                /// </summary>
                public IeAdditionalSI_Info_r9 OptionaladditionalSI_Info_r9 { get; internal set; }

                /// <summary>
                /// Decoding function
                /// </summary>
                /// <param name="frame">DataFrame</param>
                /// <param name="cursor">Cursor</param>
                /// <param name="context">DecoderContext</param>
                public void Decode(DataFrame frame, 
                                     Cursor cursor,
                                     DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0Local = new IeAsn1PerSemiConstrainedWholeNumber();
                    
                    ExtensionFieldLength0Local.Decode(frame,cursor,context);
                    
                    ExtensionFieldLength0 = ExtensionFieldLength0Local;

    				//convert method to single bit OptionalBitmapDecoder
				    cursor.PushBitLimit(8*ExtensionFieldLength0.value);
                    try
                    {
				    IeAsn1OptionalBitmap bitmapOfFlags = new IeAsn1OptionalBitmap();
                    
				    bitmapOfFlags.Decode(frame, cursor, context, 1);
                    
				    BitmapOfOptionalFlags = bitmapOfFlags;

					// start of extensionField parsing (BER TLV style)
					// psuedocode1 extUsingRangeCheckOptBitmap
                    if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                    {
                        IeAdditionalSI_Info_r9 OptionaladditionalSI_Info_r9Local = new IeAdditionalSI_Info_r9();
                        OptionaladditionalSI_Info_r9Local.Decode(frame, cursor, context);   
                        OptionaladditionalSI_Info_r9 = OptionaladditionalSI_Info_r9Local;
                    }
					// end of extensionField parsing (BER TLV style)
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                } // end Decode function
            }
            #endregion
        }
        #endregion
    }
}
