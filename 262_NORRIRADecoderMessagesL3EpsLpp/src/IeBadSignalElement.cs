namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    #endregion // Using Directives

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeBadSignalElement {
        
		#region Fields
        
        private byte m_ellipsis;
        
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m_BitmapOfOptionalFlags;
            }
            internal set
            {
                this.m_BitmapOfOptionalFlags = value;
            }
        }
        
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
        private IeSV_ID m_badSVID;
        
        private IeGNSS_SignalIDs m_OptionalbadSignalID;
        
        private TagExtension m_OptionalExtension;

        public byte ellipsis
        {
            get
            {
                return this.m_ellipsis;
            }
            internal set
            {
                this.m_ellipsis = value;
            }
        }

        public IeSV_ID badSVID {
            get
            {
                return this.m_badSVID;
            }
            internal set
            {
                this.m_badSVID = value;
            }
        }
        
		public IeGNSS_SignalIDs OptionalbadSignalID {
            get
            {
                return this.m_OptionalbadSignalID;
            }
            internal set
            {
                this.m_OptionalbadSignalID = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return this.m_OptionalExtension;
            }
            internal set
            {
                this.m_OptionalExtension = value;
            }
        }

		#endregion // Fields

		#region Methods
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeSV_ID badSVID = new IeSV_ID();
            badSVID.Decode(frame, cursor, context);
            this.badSVID = badSVID;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeGNSS_SignalIDs optionalbadSignalID = new IeGNSS_SignalIDs();
                optionalbadSignalID.Decode(frame, cursor, context);
                this.OptionalbadSignalID = optionalbadSignalID;
            }
            if ((this.ellipsis == 1))
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        
		#endregion // Methods

        #region Constructors

        /// <summary> This method initializes instance of 
        /// "IeBadSignalElement" class.
        /// </summary>
        public IeBadSignalElement()
            : base() {
        }

        #endregion // Constructors
        
        // Define data type "TagExtension"
        #region DataType : TagExtension

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension {

            #region Fields

            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.m_BitmapLength;
                }
                internal set
                {
                    this.m_BitmapLength = value;
                }
            }
            
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            
			public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.m_UnknownExtensionAddition;
                }
                internal set
                {
                    this.m_UnknownExtensionAddition = value;
                }
            }

			#endregion // Fields

            #region Constructors

            /// <summary> This method initializes instance of 
            /// "TagExtension" class.
            /// </summary>
            public TagExtension()
                : base() {
            }

            #endregion // Constructors

			#region Methods
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }

            #endregion // Methods
        } // End of DataType "TagExtension"
        #endregion // DataType : TagExtension
    } // End of Class "IeBadSignalElement"
}
