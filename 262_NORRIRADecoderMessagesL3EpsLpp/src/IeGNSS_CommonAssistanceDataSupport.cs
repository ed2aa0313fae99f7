namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Messages.L3;
    using Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_CommonAssistanceDataSupport
    {
        #region Fields
        private byte ellipsisFlag;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeGNSS_ReferenceTimeSupport optionalReferenceTimeSupport;
        private IeGNSS_ReferenceLocationSupport optionalReferenceLocationSupport;
        private IeGNSS_IonosphericModelSupport optionalIonosphericModelSupport;
        private IeGNSS_EarthOrientationParametersSupport optionalEarthOrientationParametersSupport;
        private IeGNSS_CommonAssistanceDataSupport.TagExtension optionalExtension;
        #endregion

        #region Properties
        public byte ellipsis
        {
            get
            {
                return this.ellipsisFlag;
            }

            internal set
            {
                this.ellipsisFlag = value;
            }
        }	

        /// <summary>
        /// Bitmap indicating optional fields
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }

            internal set
            {
                this.bitmapOfOptionalFlags = value;
            }
        }	

        public IeGNSS_ReferenceTimeSupport Optionalgnss_ReferenceTimeSupport
        {
            get
            {
                return this.optionalReferenceTimeSupport;
            }

            internal set
            {
                this.optionalReferenceTimeSupport = value;
            }
        }	

        public IeGNSS_ReferenceLocationSupport Optionalgnss_ReferenceLocationSupport
        {
            get
            {
                return this.optionalReferenceLocationSupport;
            }

            internal set
            {
                this.optionalReferenceLocationSupport = value;
            }
        }	

        public IeGNSS_IonosphericModelSupport Optionalgnss_IonosphericModelSupport
        {
            get
            {
                return this.optionalIonosphericModelSupport;
            }

            internal set
            {
                this.optionalIonosphericModelSupport = value;
            }
        }	

        public IeGNSS_EarthOrientationParametersSupport Optionalgnss_EarthOrientationParametersSupport
        {
            get
            {
                return this.optionalEarthOrientationParametersSupport;
            }

            internal set
            {
                this.optionalEarthOrientationParametersSupport = value;
            }
        }	

        public IeGNSS_CommonAssistanceDataSupport.TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtension;
            }

            internal set
            {
                this.optionalExtension = value;
            }
        }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Standard decode method.
        /// </summary>
        /// <param name="frame">
        /// Frame containing the inbound byte stream.
        /// </param>
        /// <param name="cursor">
        /// Cursor pointing to inbound byte stream. the cursor state to be remembered.
        /// </param>
        /// <param name="context">
        /// The decode context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
             
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context,4);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeGNSS_ReferenceTimeSupport gNSS_ReferenceTimeSupport;
                gNSS_ReferenceTimeSupport = new IeGNSS_ReferenceTimeSupport();
                gNSS_ReferenceTimeSupport.Decode(frame, cursor, context);
                this.Optionalgnss_ReferenceTimeSupport = gNSS_ReferenceTimeSupport;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeGNSS_ReferenceLocationSupport gNSS_ReferenceLocationSupport;
                gNSS_ReferenceLocationSupport = new IeGNSS_ReferenceLocationSupport();
                gNSS_ReferenceLocationSupport.Decode(frame, cursor, context);
                this.Optionalgnss_ReferenceLocationSupport = gNSS_ReferenceLocationSupport;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeGNSS_IonosphericModelSupport gNSS_IonosphericModelSupport;
                gNSS_IonosphericModelSupport = new IeGNSS_IonosphericModelSupport();
                gNSS_IonosphericModelSupport.Decode(frame, cursor, context);
                this.Optionalgnss_IonosphericModelSupport = gNSS_IonosphericModelSupport;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeGNSS_EarthOrientationParametersSupport gNSS_EarthOrientationParametersSupport;
                gNSS_EarthOrientationParametersSupport = new IeGNSS_EarthOrientationParametersSupport();
                gNSS_EarthOrientationParametersSupport.Decode(frame, cursor, context);
                this.Optionalgnss_EarthOrientationParametersSupport = gNSS_EarthOrientationParametersSupport;
            }
            if (this.ellipsis == 1)
            {
                IeGNSS_CommonAssistanceDataSupport.TagExtension optionalExtension;
                optionalExtension = new IeGNSS_CommonAssistanceDataSupport.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }

        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            #region Fields
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            #endregion

            #region Properties
            /// <summary>
            /// Length of unknown bitmap of optional fields
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLength;
                }

                internal set
                {
                    this.bitmapLength = value;
                }
            }	

            /// <summary>
            /// Unknown bitmap indicating optional fields
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtension;
                }

                internal set
                {
                    this.bitmapOfOptionalFlagsExtension = value;
                }
            }	

            /// <summary>
            /// Bits used for extension addition group
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAddition;
                }

                internal set
                {
                    this.unknownExtensionAddition = value;
                }
            }
            #endregion

            #region Public Methods and Operators

            /// <summary>
            /// Standard decode method.
            /// </summary>
            /// <param name="frame">
            /// Frame containing the inbound byte stream.
            /// </param>
            /// <param name="cursor">
            /// Cursor pointing to inbound byte stream. the cursor state to be remembered.
            /// </param>
            /// <param name="context">
            /// The decode context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                this.BitmapLength.Decode(frame, cursor, context);
            
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,this.BitmapLength.Value + 1);
            
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context,this.BitmapOfOptionalFlagsExtension,0);
            }

            #endregion
        }
    }
}
