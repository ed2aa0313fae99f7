namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IE UTC_ModelSet2.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTC_ModelSet2
    {
        private ReadOnlyCollection<byte> m__BitStringArray_utcDN;
        
        private byte ellipsisVal;
        
        private int utcA0Val;
        
        private short utcA1Val;
        
        private sbyte utcA2Val;
        
        private short utcDeltaTlsVal;
        
        private ushort utcTotVal;
        
        private ushort utcWNotVal;
        
        private byte utcWNlsfVal;
        
        private short utcDeltaTlsfVal;
        
        private IeUTC_ModelSet2.TagExtension optionalExtensionVal;
        
        /// <summary>
        /// ellipsis for UTC_ModelSet2.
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
        /// utcA0 for UTC_ModelSet2.
        /// </summary>
        public int utcA0
        {
            get
            {
                return this.utcA0Val;
            }
            internal set
            {
                this.utcA0Val = value;
            }
        }
        
        /// <summary>
        /// utcA1 for UTC_ModelSet2.
        /// </summary>
        public short utcA1
        {
            get
            {
                return this.utcA1Val;
            }
            internal set
            {
                this.utcA1Val = value;
            }
        }
        
        /// <summary>
        /// utcA2 for UTC_ModelSet2.
        /// </summary>
        public sbyte utcA2
        {
            get
            {
                return this.utcA2Val;
            }
            internal set
            {
                this.utcA2Val = value;
            }
        }
        
        /// <summary>
        /// utcDeltaTls for UTC_ModelSet2.
        /// </summary>
        public short utcDeltaTls
        {
            get
            {
                return this.utcDeltaTlsVal;
            }
            internal set
            {
                this.utcDeltaTlsVal = value;
            }
        }
        
        /// <summary>
        /// utcTot for UTC_ModelSet2.
        /// </summary>
        public ushort utcTot
        {
            get
            {
                return this.utcTotVal;
            }
            internal set
            {
                this.utcTotVal = value;
            }
        }
        
        /// <summary>
        /// utcWNot for UTC_ModelSet2.
        /// </summary>
        public ushort utcWNot
        {
            get
            {
                return this.utcWNotVal;
            }
            internal set
            {
                this.utcWNotVal = value;
            }
        }
        
        /// <summary>
        /// utcWNlsf for UTC_ModelSet2.
        /// </summary>
        public byte utcWNlsf
        {
            get
            {
                return this.utcWNlsfVal;
            }
            internal set
            {
                this.utcWNlsfVal = value;
            }
        }
        
        /// <summary>
        /// Bit String Array utcDN for UTC_ModelSet2.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_utcDN
        {
            get
            {
                if ((this.m__BitStringArray_utcDN == null))
                {
                    this.m__BitStringArray_utcDN = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_utcDN;
            }
            internal set
            {
                this.m__BitStringArray_utcDN = value;
            }
        }
        
        /// <summary>
        /// utcDeltaTlsf for UTC_ModelSet2.
        /// </summary>
        public short utcDeltaTlsf
        {
            get
            {
                return this.utcDeltaTlsfVal;
            }
            internal set
            {
                this.utcDeltaTlsfVal = value;
            }
        }
        
        /// <summary>
        /// optionalExtension for UTC_ModelSet2.
        /// </summary>
        public IeUTC_ModelSet2.TagExtension OptionalExtension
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
            this.utcA0 = ((int)((NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768)));
            this.utcA1 = ((short)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096)));
            this.utcA2 = ((sbyte)((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 64)));
            this.utcDeltaTls = ((short)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
            this.utcTot = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.utcWNot = ((ushort)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13)));
            this.utcWNlsf = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> _BitStringArray_utcDNArray = new List<byte>(4);
            for (int _BitStringArray_utcDNIterLen = 0; (_BitStringArray_utcDNIterLen < 4); _BitStringArray_utcDNIterLen = (_BitStringArray_utcDNIterLen + 1))
            {
                _BitStringArray_utcDNArray.Add(((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            }
            this._BitStringArray_utcDN = new ReadOnlyCollection<byte>(_BitStringArray_utcDNArray);
            this.utcDeltaTlsf = ((short)((NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128)));
            if ((this.ellipsis == 1))
            {
                IeUTC_ModelSet2.TagExtension optionalExtensionTemp;
                optionalExtensionTemp = new IeUTC_ModelSet2.TagExtension();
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
