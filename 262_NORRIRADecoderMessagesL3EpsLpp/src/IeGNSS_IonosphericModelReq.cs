using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeGNSS_IonosphericModelReq
    {
        byte _ellipsis;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        TagklobucharModelReq _OptionalklobucharModelReq;
        public TagklobucharModelReq OptionalklobucharModelReq
        {
            get { return _OptionalklobucharModelReq; }
            internal set { _OptionalklobucharModelReq = value; }
        }

        TagneQuickModelReq _OptionalneQuickModelReq;
        public TagneQuickModelReq OptionalneQuickModelReq
        {
            get { return _OptionalneQuickModelReq; }
            internal set { _OptionalneQuickModelReq = value; }
        }

        TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1); // BIT STRING
            

            IeAsn1OptionalBitmap pBitmapOfOptionalFlags;
            pBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = pBitmapOfOptionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagklobucharModelReq pOptionalklobucharModelReq; pOptionalklobucharModelReq = new TagklobucharModelReq();
                pOptionalklobucharModelReq.Decode(frame, cursor, context);
                OptionalklobucharModelReq = pOptionalklobucharModelReq;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagneQuickModelReq pOptionalneQuickModelReq; pOptionalneQuickModelReq = new TagneQuickModelReq();
                pOptionalneQuickModelReq.Decode(frame, cursor, context);
                OptionalneQuickModelReq = pOptionalneQuickModelReq;
            }
            if (ellipsis == 1)
            {
                TagExtension pOptionalExtension; pOptionalExtension = new TagExtension();
                pOptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = pOptionalExtension;
            }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagklobucharModelReq
        {
            ReadOnlyCollection<byte> m__BitStringArray_klobucharModelReq;
            public ReadOnlyCollection<byte> _BitStringArray_klobucharModelReq
            {
                get 
                {
                    if (m__BitStringArray_klobucharModelReq == null) m__BitStringArray_klobucharModelReq = new ReadOnlyCollection<byte>(new List<byte>());
                    return m__BitStringArray_klobucharModelReq;
                }
                internal set { m__BitStringArray_klobucharModelReq = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                List<byte> lBitStringArray_klobucharModelReq;
                lBitStringArray_klobucharModelReq = new List<byte>(2 /* FixedLength */);
                for (int i = 0; i < 2 /* FixedLength */; i++)
                {
                    lBitStringArray_klobucharModelReq.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)); // BIT STRING
                }
                _BitStringArray_klobucharModelReq = new ReadOnlyCollection<byte>(lBitStringArray_klobucharModelReq);
            }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagneQuickModelReq
        {

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }


        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }

            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }

            IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber pBitmapLength; pBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                pBitmapLength.Decode(frame, cursor, context);
                BitmapLength = pBitmapLength;

                IeAsn1OptionalBitmap pBitmapOfOptionalFlagsExtension;
                pBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                pBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = pBitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition pUnknownExtensionAddition; pUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                pUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = pUnknownExtensionAddition;
            }
        }
    }
}
