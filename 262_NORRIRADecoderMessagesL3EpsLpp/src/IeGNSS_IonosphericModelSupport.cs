namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_IonosphericModelSupport
    {
        
        /// <summary>
        /// Ellipsis field of GNSS-IonosphericModelSupport type.
        /// </summary>
        private byte ellipsisValue;
        
        /// <summary>
        /// IonoModelNumberOfBits field of GNSS-IonosphericModelSupport type.
        /// </summary>
        private byte ionoModelNumberOfBitsValue;
        
        /// <summary>
        /// OptionalionoModel_klobuchar field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_klobuchar;
        
        /// <summary>
        /// OptionalionoModel_neQuick field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_neQuick;
        
        /// <summary>
        /// OptionalionoModel_NoName2 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName2;
        
        /// <summary>
        /// OptionalionoModel_NoName3 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName3;
        
        /// <summary>
        /// OptionalionoModel_NoName4 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName4;
        
        /// <summary>
        /// OptionalionoModel_NoName5 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName5;
        
        /// <summary>
        /// OptionalionoModel_NoName6 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName6;
        
        /// <summary>
        /// OptionalionoModel_NoName7 field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private Nullable<byte> optionalionoModel_NoName7;
        
        /// <summary>
        /// OptionalExtension field of GNSS-IonosphericModelSupport type. Present in binary if the value is not null.
        /// </summary>
        private TagExtension optionalExtension;
        
        /// <summary>
        /// Gets or sets the value of ellipsis field.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisValue;
            }
            internal set
            {
                this.ellipsisValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of ionoModelNumberOfBits field.
        /// </summary>
        public byte ionoModelNumberOfBits
        {
            get
            {
                return this.ionoModelNumberOfBitsValue;
            }
            internal set
            {
                this.ionoModelNumberOfBitsValue = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_klobuchar field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_klobuchar
        {
            get
            {
                return this.optionalionoModel_klobuchar;
            }
            internal set
            {
                this.optionalionoModel_klobuchar = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_neQuick field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_neQuick
        {
            get
            {
                return this.optionalionoModel_neQuick;
            }
            internal set
            {
                this.optionalionoModel_neQuick = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName2 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName2
        {
            get
            {
                return this.optionalionoModel_NoName2;
            }
            internal set
            {
                this.optionalionoModel_NoName2 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName3 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName3
        {
            get
            {
                return this.optionalionoModel_NoName3;
            }
            internal set
            {
                this.optionalionoModel_NoName3 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName4 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName4
        {
            get
            {
                return this.optionalionoModel_NoName4;
            }
            internal set
            {
                this.optionalionoModel_NoName4 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName5 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName5
        {
            get
            {
                return this.optionalionoModel_NoName5;
            }
            internal set
            {
                this.optionalionoModel_NoName5 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName6 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName6
        {
            get
            {
                return this.optionalionoModel_NoName6;
            }
            internal set
            {
                this.optionalionoModel_NoName6 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalionoModel_NoName7 field.
        /// </summary>
        public Nullable<byte> OptionalionoModel_NoName7
        {
            get
            {
                return this.optionalionoModel_NoName7;
            }
            internal set
            {
                this.optionalionoModel_NoName7 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of OptionalExtension field.
        /// </summary>
        public TagExtension OptionalExtension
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
        
        /// <summary>
        /// Method to decode a GNSS-IonosphericModelSupport sequence.
        /// </summary>
        /// <param name="frame">
        /// Frame that contains the coded GNSS-IonosphericModelSupport.
        /// </param>
        /// <param name="cursor">
        /// Cursor at which to start decoding.
        /// </param>
        /// <param name="context">
        /// Context specific to the procedure calling this decoder.
        /// </param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.ionoModelNumberOfBits = ((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1)));
            cursor.PushBitLimit(((int)(ionoModelNumberOfBits)));
            try
            {
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_klobuchar = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_neQuick = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName2 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName3 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName4 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName5 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName6 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
                if ((cursor.BitsLeft > 0))
                {
                    this.OptionalionoModel_NoName7 = new Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            if ((this.ellipsis == 1))
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }
        
        /// <summary>
        /// Encapsulates extension addition group tag. Has value as defined in binary.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            
            /// <summary>
            /// BitmapLength field of Tag-Extension type.
            /// </summary>
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            
            /// <summary>
            /// BitmapOfOptionalFlagsExtension field of Tag-Extension type.
            /// </summary>
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            
            /// <summary>
            /// UnknownExtensionAddition field of Tag-Extension type.
            /// </summary>
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            
            /// <summary>
            /// Gets or sets the value of BitmapLength field.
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
            /// Gets or sets the value of BitmapOfOptionalFlagsExtension field.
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
            /// Gets or sets the value of UnknownExtensionAddition field.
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
            
            /// <summary>
            /// Method to decode a Tag-Extension sequence.
            /// </summary>
            /// <param name="frame">
            /// Frame that contains the coded Tag-Extension.
            /// </param>
            /// <param name="cursor">
            /// Cursor at which to start decoding.
            /// </param>
            /// <param name="context">
            /// Context specific to the procedure calling this decoder.
            /// </param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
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
        }
    }
}
