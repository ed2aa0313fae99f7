namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;



    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTC_ModelSet3
    {
        
        byte m_ellipsis;

        IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        ushort m_nA;

        long m_tauC;

        short? m_Optionalb1;
        
        short? m_Optionalb2;

        Tagkp m_Optionalkp;

        TagExtension m_OptionalExtension;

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

        public ushort nA
        {
            get
            {
                return this.m_nA;
            }
            internal set
            {
                this.m_nA = value;
            }
        }

        public long tauC
        {
            get
            {
                return this.m_tauC;
            }
            internal set
            {
                this.m_tauC = value;
            }
        }

        public short? Optionalb1
        {
            get
            {
                return this.m_Optionalb1;
            }
            internal set
            {
                this.m_Optionalb1 = value;
            }
        }

        public short? Optionalb2
        {
            get
            {
                return this.m_Optionalb2;
            }
            internal set
            {
                this.m_Optionalb2 = value;
            }
        }

        public Tagkp Optionalkp
        {
            get
            {
                return this.m_Optionalkp;
            }
            internal set
            {
                this.m_Optionalkp = value;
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
            ellipsis = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            IeAsn1OptionalBitmap obmap = new IeAsn1OptionalBitmap();
            obmap.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = obmap;
            this.nA = (ushort)(((ushort)frame.Data.ToUInt32BigEndian(cursor, 11)) +1);

            this.tauC = ((long)frame.Data.ToUInt32BigEndian(cursor, 32) - 2147483648);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                Optionalb1 = (short)((ushort)frame.Data.ToUInt32BigEndian(cursor, 11) - 1024);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
                Optionalb2 = (short)((ushort)frame.Data.ToUInt32BigEndian(cursor, 10) -512);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Tagkp tagkp = new Tagkp();
                tagkp.Decode(frame, cursor, context);
                Optionalkp = tagkp;
            }

            if (this.ellipsis == 1)
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }

        }
        

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagkp
        {
        
            ReadOnlyCollection<byte> m__BitStringArray_kp;
        
            public ReadOnlyCollection<byte> _BitStringArray_kp
            {
                get
                {
                    if (this.m__BitStringArray_kp == null)
                        this.m__BitStringArray_kp = new ReadOnlyCollection<byte>(new byte[] { });
                    return this.m__BitStringArray_kp;
                }
                internal set
                {
                    this.m__BitStringArray_kp = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> BitStringArray_kp = new List<byte>(2);
                for (int i = 0; i < 2; i++)
                {
                    BitStringArray_kp.Add((byte)frame.Data.ToUInt32BigEndian(cursor, 1));
                }
                _BitStringArray_kp = new ReadOnlyCollection<byte>(BitStringArray_kp);
            }
            
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
        
            IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
        
            IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
        
            IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
        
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
                IeAsn1NormallySmallNonNegativeWholeNumber mendoflist = new IeAsn1NormallySmallNonNegativeWholeNumber();
                mendoflist.Decode(frame, cursor, context);
                BitmapLength = mendoflist;
                IeAsn1OptionalBitmap optionalExtMap = new IeAsn1OptionalBitmap();
                optionalExtMap.Decode(frame, cursor, context, (BitmapLength.Value+1));
                BitmapOfOptionalFlagsExtension = optionalExtMap;
                IeAsn1PerUnknownExtensionAddition extensionAddition = new IeAsn1PerUnknownExtensionAddition();
                extensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = extensionAddition;
            } 
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AuxiliaryInformationSupport
    {
        byte m_ellipsis;

        TagExtension m_OptionalExtension;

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
            ellipsis = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
            if (this.ellipsis == 1)
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                OptionalExtension = tagExtension;
            }
        }



        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

            IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

            IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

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
                IeAsn1NormallySmallNonNegativeWholeNumber mendoflist = new IeAsn1NormallySmallNonNegativeWholeNumber();
                mendoflist.Decode(frame, cursor, context);
                BitmapLength = mendoflist;
                IeAsn1OptionalBitmap optionalExtMap = new IeAsn1OptionalBitmap();
                optionalExtMap.Decode(frame, cursor, context, (BitmapLength.Value+1));
                BitmapOfOptionalFlagsExtension = optionalExtMap;
                IeAsn1PerUnknownExtensionAddition extensionAddition = new IeAsn1PerUnknownExtensionAddition();
                extensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = extensionAddition;
            }
        }
    }
}
