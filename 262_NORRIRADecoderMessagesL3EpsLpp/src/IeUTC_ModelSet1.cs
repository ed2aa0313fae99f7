namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IE UTC_ModelSet1.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTC_ModelSet1
    {
        private byte ellipsisVal;
        
        private int gnss_Utc_A1Val;
        
        private long gnss_Utc_A0Val;
        
        private byte gnss_Utc_TotVal;
        
        private byte gnss_Utc_WNtVal;
        
        private short gnss_Utc_DeltaTlsVal;
        
        private byte gnss_Utc_WNlsfVal;
        
        private short gnss_Utc_DNVal;
        
        private short gnss_Utc_DeltaTlsfVal;
        
        private IeUTC_ModelSet1.TagExtension optionalExtensionVal;
        
        /// <summary>
        /// ellipsis for UTC_ModelSet1.
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.ellipsisVal;
            }
            internal set
            {
                this.ellipsisVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_A1 for UTC_ModelSet1.
        /// </summary>
        public int gnss_Utc_A1
        {
            get
            {
                return this.gnss_Utc_A1Val;
            }
            internal set
            {
                this.gnss_Utc_A1Val = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_A0 for UTC_ModelSet1.
        /// </summary>
        public long gnss_Utc_A0
        {
            get
            {
                return this.gnss_Utc_A0Val;
            }
            internal set
            {
                this.gnss_Utc_A0Val = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_Tot for UTC_ModelSet1.
        /// </summary>
        public byte gnss_Utc_Tot
        {
            get
            {
                return this.gnss_Utc_TotVal;
            }
            internal set
            {
                this.gnss_Utc_TotVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_WNt for UTC_ModelSet1.
        /// </summary>
        public byte gnss_Utc_WNt
        {
            get
            {
                return this.gnss_Utc_WNtVal;
            }
            internal set
            {
                this.gnss_Utc_WNtVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_DeltaTls for UTC_ModelSet1.
        /// </summary>
        public short gnss_Utc_DeltaTls
        {
            get
            {
                return this.gnss_Utc_DeltaTlsVal;
            }
            internal set
            {
                this.gnss_Utc_DeltaTlsVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_WNlsf for UTC_ModelSet1.
        /// </summary>
        public byte gnss_Utc_WNlsf
        {
            get
            {
                return this.gnss_Utc_WNlsfVal;
            }
            internal set
            {
                this.gnss_Utc_WNlsfVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_DN for UTC_ModelSet1.
        /// </summary>
        public short gnss_Utc_DN
        {
            get
            {
                return this.gnss_Utc_DNVal;
            }
            internal set
            {
                this.gnss_Utc_DNVal = value;
            }
        }
        
        /// <summary>
        /// gnss_Utc_DeltaTlsf for UTC_ModelSet1.
        /// </summary>
        public short gnss_Utc_DeltaTlsf
        {
            get
            {
                return this.gnss_Utc_DeltaTlsfVal;
            }
            internal set
            {
                this.gnss_Utc_DeltaTlsfVal = value;
            }
        }
        
        /// <summary>
        /// optionalExtension for UTC_ModelSet1.
        /// </summary>
        public IeUTC_ModelSet1.TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtensionVal;
            }
            internal set
            {
                this.optionalExtensionVal = value;
            }
        }
        
        /// <summary>
        /// Decoding Stream.
        /// </summary>
        /// <param name="frame">Unwrapped DataFrame</param>
        /// <param name="cursor">Frame cursor</param>
        /// <param name="context">Decoder settings</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.gnss_Utc_A1 = ((int)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608)));
            this.gnss_Utc_A0 = (((long)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32)) - 2147483648L));
            this.gnss_Utc_Tot = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.gnss_Utc_WNt = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.gnss_Utc_DeltaTls = ((short)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
            this.gnss_Utc_WNlsf = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.gnss_Utc_DN = ((short)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
            this.gnss_Utc_DeltaTlsf = ((short)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
            if ((this.ellipsis == 1))
            {
                IeUTC_ModelSet1.TagExtension optionalExtensionTemp;
                optionalExtensionTemp = new IeUTC_ModelSet1.TagExtension();
                optionalExtensionTemp.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtensionTemp;
            }
        }
        
        /// <summary>
        /// Helper class to represent Tag Extension.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthVal;
            
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionVal;
            
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionVal;
            
            /// <summary>
            /// Bitmap Length for Tag Extension.
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthVal;
                }
                internal set
                {
                    this.bitmapLengthVal = value;
                }
            }
            
            /// <summary>
            /// Bitmap of optional flags for Tag Extension.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionVal;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionVal = value;
                }
            }
            
            /// <summary>
            /// Unknown Extension Addition - Ignore for Tag Extension.
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionVal;
                }
                internal set
                {
                    this.unknownExtensionAdditionVal = value;
                }
            }
            
            /// <summary>
            /// Decoding Stream.
            /// </summary>
            /// <param name="frame">Unwrapped DataFrame</param>
            /// <param name="cursor">Frame cursor</param>
            /// <param name="context">Decoder settings</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthTemp;
                bitmapLengthTemp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLengthTemp.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLengthTemp;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionTemp;
                bitmapOfOptionalFlagsExtensionTemp = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtensionTemp.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtensionTemp;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionTemp;
                unknownExtensionAdditionTemp = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAdditionTemp.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAdditionTemp;
            }
        }
    }
}
