using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacKeplerianSet
    {
        private byte _ellipsis;
        private IeSV_ID _svID;
        private System.UInt16 _kepAlmanacE ;
        private System.Int16 _kepAlmanacDeltaI ;
        private System.Int16 _kepAlmanacOmegaDot ;
        private Byte _kepSVHealth ;
        private System.Int32 _kepAlmanacAPowerHalf ;
        private System.Int32 _kepAlmanacOmega0 ;
        private System.Int32 _kepAlmanacW ;
        private System.Int32 _kepAlmanacM0 ;
        private System.Int16 _kepAlmanacAF0 ;
        private System.Int16 _kepAlmanacAF1 ;
        private TagExtension _OptionalExtension ;

        public byte ellipsis
        {
            get
            {
                return _ellipsis;
            }
            internal set
            {
                _ellipsis = value;
            }
        }

        public IeSV_ID svID
        {
            get
            {
                return _svID;
            }
            internal set
            {
                _svID = value;
            }
        }

        public System.UInt16 kepAlmanacE 
        {
            get
            {
                return _kepAlmanacE ;
            }
            internal set
            {
                _kepAlmanacE  = value;
            }
        }

        public System.Int16 kepAlmanacDeltaI 
        {
            get
            {
                return _kepAlmanacDeltaI ;
            }
            internal set
            {
                _kepAlmanacDeltaI  = value;
            }
        }

        public System.Int16 kepAlmanacOmegaDot 
        {
            get
            {
                return _kepAlmanacOmegaDot ;
            }
            internal set
            {
                _kepAlmanacOmegaDot  = value;
            }
        }

        public Byte kepSVHealth 
        {
            get
            {
                return _kepSVHealth ;
            }
            internal set
            {
                _kepSVHealth  = value;
            }
        }

        public System.Int32 kepAlmanacAPowerHalf 
        {
            get
            {
                return _kepAlmanacAPowerHalf ;
            }
            internal set
            {
                _kepAlmanacAPowerHalf  = value;
            }
        }

        public System.Int32 kepAlmanacOmega0 
        {
            get
            {
                return _kepAlmanacOmega0 ;
            }
            internal set
            {
                _kepAlmanacOmega0  = value;
            }
        }

        public System.Int32 kepAlmanacW 
        {
            get
            {
                return _kepAlmanacW ;
            }
            internal set
            {
                _kepAlmanacW  = value;
            }
        }

        public System.Int32 kepAlmanacM0 
        {
            get
            {
                return _kepAlmanacM0 ;
            }
            internal set
            {
                _kepAlmanacM0  = value;
            }
        }

        public System.Int16 kepAlmanacAF0 
        {
            get
            {
                return _kepAlmanacAF0 ;
            }
            internal set
            {
                _kepAlmanacAF0  = value;
            }
        }

        public System.Int16 kepAlmanacAF1 
        {
            get
            {
                return _kepAlmanacAF1 ;
            }
            internal set
            {
                _kepAlmanacAF1  = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return _OptionalExtension;
            }
            internal set
            {
                _OptionalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeSV_ID __svID = new IeSV_ID();
            __svID.Decode(frame, cursor, context);
            svID = __svID;

            kepAlmanacE = (System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);

            kepAlmanacDeltaI = (System.Int16)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);

            kepAlmanacOmegaDot = (System.Int16)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);

            kepSVHealth = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);

            kepAlmanacAPowerHalf = (System.Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17)- 65536;

            kepAlmanacOmega0 = (System.Int32)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);

            kepAlmanacW = (System.Int32)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);

            kepAlmanacM0 = (System.Int32)(DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);

            kepAlmanacAF0 = (System.Int16)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) - 8192);

            kepAlmanacAF1 = (System.Int16)((System.UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);

            if (ellipsis == 1)
            {
                TagExtension __OptionalExtension = new TagExtension();
                __OptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = __OptionalExtension;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength ;
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension ;
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition ;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength 
            {
                get
                {
                    return _BitmapLength ;
                }
                internal set
                {
                    _BitmapLength  = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension 
            {
                get
                {
                    return _BitmapOfOptionalFlagsExtension ;
                }
                internal set
                {
                    _BitmapOfOptionalFlagsExtension  = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition 
            {
                get
                {
                    return _UnknownExtensionAddition ;
                }
                internal set
                {
                    _UnknownExtensionAddition  = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber __BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                __BitmapLength.Decode(frame, cursor, context);
                BitmapLength = __BitmapLength;

                IeAsn1OptionalBitmap __BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                __BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (int)BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = __BitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition __UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                __UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = __UnknownExtensionAddition;
            }
        }
    }
}
