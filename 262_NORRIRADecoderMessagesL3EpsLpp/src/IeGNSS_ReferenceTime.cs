namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;


    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ReferenceTime
    {
        private byte m_ellipsis;

        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        private IeGNSS_SystemTime m_gnss_SystemTime;

        private System.Nullable<byte> m_OptionalreferenceTimeUnc;

        private Taggnss_ReferenceTimeForCells m_Optionalgnss_ReferenceTimeForCells;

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

        public IeGNSS_SystemTime gnss_SystemTime
        {
            get
            {
                return this.m_gnss_SystemTime;
            }
            internal set
            {
                this.m_gnss_SystemTime = value;
            }
        }

        public System.Nullable<byte> OptionalreferenceTimeUnc
        {
            get
            {
                return this.m_OptionalreferenceTimeUnc;
            }
            internal set
            {
                this.m_OptionalreferenceTimeUnc = value;
            }
        }

        public Taggnss_ReferenceTimeForCells Optionalgnss_ReferenceTimeForCells
        {
            get
            {
                return this.m_Optionalgnss_ReferenceTimeForCells;
            }
            internal set
            {
                this.m_Optionalgnss_ReferenceTimeForCells = value;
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
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeAsn1OptionalBitmap tmp_1 = new IeAsn1OptionalBitmap();
            tmp_1.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = tmp_1;
            IeGNSS_SystemTime tmp_2 = new IeGNSS_SystemTime();
            tmp_2.Decode(frame, cursor, context);
            this.gnss_SystemTime = tmp_2;
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) 
                        == true))
            {
                this.OptionalreferenceTimeUnc = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7))));
            }
            if ((this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1) 
                        == true))
            {
                Taggnss_ReferenceTimeForCells tmp = new Taggnss_ReferenceTimeForCells();
                tmp.Decode(frame, cursor, context);
                this.Optionalgnss_ReferenceTimeForCells = tmp;
            }
            if ((this.ellipsis == 1))
            {
                TagExtension tmp_3 = new TagExtension();
                tmp_3.Decode(frame, cursor, context);
                this.OptionalExtension = tmp_3;
            }
        }
        
        public IeGNSS_ReferenceTime()
        {
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggnss_ReferenceTimeForCells
        {
            private ReadOnlyCollection<IeGNSS_ReferenceTimeForOneCell> m__sequence_1;

            private byte m__sequence_1_size;

            public byte _sequence_1_size
            {
                get
                {
                    return this.m__sequence_1_size;
                }
                internal set
                {
                    this.m__sequence_1_size = value;
                }
            }

            public ReadOnlyCollection<IeGNSS_ReferenceTimeForOneCell> _sequence_1
            {
                get
                {
                    if ((this.m__sequence_1 == null))
                    {
                        this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_ReferenceTimeForOneCell>(((IList<IeGNSS_ReferenceTimeForOneCell>)(new List<IeGNSS_ReferenceTimeForOneCell>())));
                    }
                    return this.m__sequence_1;
                }
                internal set
                {
                    this.m__sequence_1 = value;
                }
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._sequence_1_size = ((byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1)));
                int capacity = 16;
                if ((this._sequence_1_size <= 16))
                {
                    capacity = this._sequence_1_size;
                }
                List<IeGNSS_ReferenceTimeForOneCell> tmp = new List<IeGNSS_ReferenceTimeForOneCell>(capacity);
                for (int index = 0; ((index < 16) 
                            && (index < this._sequence_1_size)); index = (index + 1))
                {
                    IeGNSS_ReferenceTimeForOneCell tmp_1 = new IeGNSS_ReferenceTimeForOneCell();
                    tmp_1.Decode(frame, cursor, context);
                    tmp.Add(tmp_1);
                }
                this._sequence_1 = new ReadOnlyCollection<IeGNSS_ReferenceTimeForOneCell>(((IList<IeGNSS_ReferenceTimeForOneCell>)(tmp)));
            }
            
            public Taggnss_ReferenceTimeForCells()
            {
            }
        }
        
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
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
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber tmp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                tmp.Decode(frame, cursor, context);
                this.BitmapLength = tmp;
                IeAsn1OptionalBitmap tmp_1 = new IeAsn1OptionalBitmap();
                tmp_1.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = tmp_1;
                IeAsn1PerUnknownExtensionAddition tmp_2 = new IeAsn1PerUnknownExtensionAddition();
                tmp_2.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = tmp_2;
            }
            
            public TagExtension()
            {
            }
        }
    }
}
