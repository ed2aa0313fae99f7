using System;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBandClassInfoCDMA2000
    {
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber m__BitmapLength;
            IeAsn1OptionalBitmap m__BitmapOfOptionalFlagsExtension;
            IeAsn1PerUnknownExtensionAddition m__UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return m__BitmapLength;
                }
                internal set
                {
                    m__BitmapLength = value;
                }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return m__BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    m__BitmapOfOptionalFlagsExtension = value;
                }
            }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return m__UnknownExtensionAddition;
                }
                internal set
                {
                    m__UnknownExtensionAddition = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber __BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                __BitmapLength.Decode(
                    frame,
                    cursor,
                    context
                );
                this.BitmapLength = __BitmapLength;
                IeAsn1OptionalBitmap __BitmapOfOptionalFlagsExtension;
                if (true == true) {
                  __BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                  __BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                  this.BitmapOfOptionalFlagsExtension = __BitmapOfOptionalFlagsExtension;
                    IeAsn1PerUnknownExtensionAddition __UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    __UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                    this.UnknownExtensionAddition = __UnknownExtensionAddition;
                }
            }
        }

        byte m__ellipsis;
        IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
        byte m__extensionBit0;
        BandclassCDMA2000? m__optionalbandClass;
        IeAsn1PerSemiConstrainedWholeNumber m__optionalbandClassExtension;
        IeCellReselectionPriority m__optionalcellReselectionPriority;
        byte m__threshX_High;
        byte m__threshX_Low;
        IeBandClassInfoCDMA2000.TagExtension m__optionalExtension;
        public byte ellipsis
        {
            get
            {
                return m__ellipsis;
            }
            internal set
            {
                m__ellipsis = value;
            }
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return m__BitmapOfOptionalFlags;
            }
            internal set
            {
                m__BitmapOfOptionalFlags = value;
            }
        }
        public byte extensionBit0
        {
            get
            {
                return m__extensionBit0;
            }
            internal set
            {
                m__extensionBit0 = value;
            }
        }
        public BandclassCDMA2000? OptionalbandClass
        {
            get
            {
                return m__optionalbandClass;
            }
            internal set
            {
                m__optionalbandClass = value;
            }
        }
        public IeAsn1PerSemiConstrainedWholeNumber OptionalbandClassExtension
        {
            get
            {
                return m__optionalbandClassExtension;
            }
            internal set
            {
                m__optionalbandClassExtension = value;
            }
        }
        public IeCellReselectionPriority OptionalcellReselectionPriority
        {
            get
            {
                return m__optionalcellReselectionPriority;
            }
            internal set
            {
                m__optionalcellReselectionPriority = value;
            }
        }
        public byte threshX_High
        {
            get
            {
                return m__threshX_High;
            }
            internal set
            {
                m__threshX_High = value;
            }
        }
        public byte threshX_Low
        {
            get
            {
                return m__threshX_Low;
            }
            internal set
            {
                m__threshX_Low = value;
            }
        }
        public IeBandClassInfoCDMA2000.TagExtension OptionalExtension
        {
            get
            {
                return m__optionalExtension;
            }
            internal set
            {
                m__optionalExtension = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap __BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            __BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = __BitmapOfOptionalFlags;
            extensionBit0 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionBit0 == 0)
            {
                UInt32 val = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                OptionalbandClass = (BandclassCDMA2000) val;
            }
            if (extensionBit0 != 0)
            {
                IeAsn1PerSemiConstrainedWholeNumber __optionalbandClassExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                __optionalbandClassExtension.Decode(frame, cursor, context);
                OptionalbandClassExtension = __optionalbandClassExtension;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1 - 1))
            {
                IeCellReselectionPriority __optionalcellReselectionPriority = new IeCellReselectionPriority();
                __optionalcellReselectionPriority.Decode(frame, cursor, context);
                OptionalcellReselectionPriority = __optionalcellReselectionPriority;
            }
            threshX_High = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            threshX_Low = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (ellipsis == 1)
            {
                IeBandClassInfoCDMA2000.TagExtension __optionalExtension = new IeBandClassInfoCDMA2000.TagExtension();
                __optionalExtension.Decode(frame, cursor, context);
                OptionalExtension = __optionalExtension;
            }
        }
    }
}
