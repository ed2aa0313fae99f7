using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ID_Bitmap
    {
        #region Private Members

        private byte m_ellipsis;
        private byte m_gnss_idsNumberOfBits;
        private byte? m_Optionalgnss_ids_gps;
        private byte? m_Optionalgnss_ids_sbas;
        private byte? m_Optionalgnss_ids_qzss;
        private byte? m_Optionalgnss_ids_galileo;
        private byte? m_Optionalgnss_ids_glonass;
        private byte? m_Optionalgnss_ids_NoName5;
        private byte? m_Optionalgnss_ids_NoName6;
        private byte? m_Optionalgnss_ids_NoName7;
        private byte? m_Optionalgnss_ids_NoName8;
        private byte? m_Optionalgnss_ids_NoName9;
        private byte? m_Optionalgnss_ids_NoName10;
        private byte? m_Optionalgnss_ids_NoName11;
        private byte? m_Optionalgnss_ids_NoName12;
        private byte? m_Optionalgnss_ids_NoName13;
        private byte? m_Optionalgnss_ids_NoName14;
        private byte? m_Optionalgnss_ids_NoName15;
        private TagExtension m_OptionalExtension = null;

        #endregion
        #region Public Properties

        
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

        
        public byte gnss_idsNumberOfBits
        {
            get
            {
                return this.m_gnss_idsNumberOfBits;
            }
            internal set
            {
                this.m_gnss_idsNumberOfBits = value;
            }
        }

        
        public byte? Optionalgnss_ids_gps
        {
            get
            {
                return this.m_Optionalgnss_ids_gps;
            }
            internal set
            {
                this.m_Optionalgnss_ids_gps = value;
            }
        }

        
        public byte? Optionalgnss_ids_sbas
        {
            get
            {
                return this.m_Optionalgnss_ids_sbas;
            }
            internal set
            {
                this.m_Optionalgnss_ids_sbas = value;
            }
        }

        
        public byte? Optionalgnss_ids_qzss
        {
            get
            {
                return this.m_Optionalgnss_ids_qzss;
            }
            internal set
            {
                this.m_Optionalgnss_ids_qzss = value;
            }
        }

        
        public byte? Optionalgnss_ids_galileo
        {
            get
            {
                return this.m_Optionalgnss_ids_galileo;
            }
            internal set
            {
                this.m_Optionalgnss_ids_galileo = value;
            }
        }

        
        public byte? Optionalgnss_ids_glonass
        {
            get
            {
                return this.m_Optionalgnss_ids_glonass;
            }
            internal set
            {
                this.m_Optionalgnss_ids_glonass = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName5
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName5;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName5 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName6
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName6;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName6 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName7
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName7;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName7 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName8
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName8;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName8 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName9
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName9;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName9 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName10
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName10;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName10 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName11
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName11;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName11 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName12
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName12;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName12 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName13
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName13;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName13 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName14
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName14;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName14 = value;
            }
        }

        
        public byte? Optionalgnss_ids_NoName15
        {
            get
            {
                return this.m_Optionalgnss_ids_NoName15;
            }
            internal set
            {
                this.m_Optionalgnss_ids_NoName15 = value;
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
        #endregion
        #region Serialize

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // non-heep: OperatingParameters get
            this.gnss_idsNumberOfBits = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            cursor.PushBitLimit((int)this.gnss_idsNumberOfBits);
            try
            {
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_gps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_sbas = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_qzss = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_galileo = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_glonass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName9 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName10 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName11 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName13 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName14 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalgnss_ids_NoName15 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            if ((this.ellipsis == 1))
            {
                TagExtension OptionalExtensionHelpVar15 = new TagExtension(); // non-heep: OperatingParameters initialization
                OptionalExtensionHelpVar15.Decode(frame, cursor, context); // non-heep: Operating Parameters
                this.OptionalExtension = OptionalExtensionHelpVar15;
            }
        } 
        #endregion
        #region Auxiliary classes
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            #region Private Members

            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            #endregion
            #region Public Properties

            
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
            #endregion
            #region Serialize

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber(); // non-heep: OperatingParameters initialization
                this.BitmapLength.Decode(frame, cursor, context); // non-heep: Operating Parameters
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap(); // non-heep: OperatingParameters initialization
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (int)(this.BitmapLength.Value + 1)); // non-heep: Operating Parameters
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition(); // non-heep: OperatingParameters initialization
                this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0); // non-heep: Operating Parameters
            } 
            #endregion
        }
        #endregion
    }
}
