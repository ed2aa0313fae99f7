using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeEPDU_Identifier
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

        IeEPDU_ID _ePDU_ID;
        public IeEPDU_ID ePDU_ID
        {
            get { return _ePDU_ID; }
            internal set { _ePDU_ID = value; }
        }

        IeEPDU_Name _OptionalePDU_Name;
        public IeEPDU_Name OptionalePDU_Name
        {
            get { return _OptionalePDU_Name; }
            internal set { _OptionalePDU_Name = value; }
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
            pBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = pBitmapOfOptionalFlags;
         
            IeEPDU_ID pePDU_ID; pePDU_ID = new IeEPDU_ID();
            pePDU_ID.Decode(frame, cursor, context);
            ePDU_ID = pePDU_ID;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeEPDU_Name pOptionalePDU_Name; pOptionalePDU_Name = new IeEPDU_Name();
                pOptionalePDU_Name.Decode(frame, cursor, context);
                OptionalePDU_Name = pOptionalePDU_Name;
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
