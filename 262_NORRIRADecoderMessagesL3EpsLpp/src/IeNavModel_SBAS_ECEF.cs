namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNavModel_SBAS_ECEF
    {
        private byte m_ellipsis;
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private ushort? m_OptionalsbasTo;
        private ReadOnlyCollection<byte> m__BitStringArray_sbasAccuracy;
        private int m_sbasXg;
        private int m_sbasYg;
        private int m_sbasZg;
        private int m_sbasXgDot;
        private int m_sbasYgDot;
        private int m_sbasZgDot;
        private short m_sbasXgDotDot;
        private short m_sbagYgDotDot;
        private short m_sbasZgDotDot;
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

        public ushort? OptionalsbasTo
        {
            get
            {
                return this.m_OptionalsbasTo;
            }
            internal set
            {
                this.m_OptionalsbasTo = value;
            }
        }

        public ReadOnlyCollection<byte> _BitStringArray_sbasAccuracy
        {
            get
            {
                if (this.m__BitStringArray_sbasAccuracy == null)
                {
                    this.m__BitStringArray_sbasAccuracy = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m__BitStringArray_sbasAccuracy;
            }
            internal set
            {
                this.m__BitStringArray_sbasAccuracy = value;
            }
        }

        public int sbasXg
        {
            get
            {
                return this.m_sbasXg;
            }
            internal set
            {
                this.m_sbasXg = value;
            }
        }

        public int sbasYg
        {
            get
            {
                return this.m_sbasYg;
            }
            internal set
            {
                this.m_sbasYg = value;
            }
        }

        public int sbasZg
        {
            get
            {
                return this.m_sbasZg;
            }
            internal set
            {
                this.m_sbasZg = value;
            }
        }

        public int sbasXgDot
        {
            get
            {
                return this.m_sbasXgDot;
            }
            internal set
            {
                this.m_sbasXgDot = value;
            }
        }

        public int sbasYgDot
        {
            get
            {
                return this.m_sbasYgDot;
            }
            internal set
            {
                this.m_sbasYgDot = value;
            }
        }

        public int sbasZgDot
        {
            get
            {
                return this.m_sbasZgDot;
            }
            internal set
            {
                this.m_sbasZgDot = value;
            }
        }

        public short sbasXgDotDot
        {
            get
            {
                return this.m_sbasXgDotDot;
            }
            internal set
            {
                this.m_sbasXgDotDot = value;
            }
        }

        public short sbagYgDotDot
        {
            get
            {
                return this.m_sbagYgDotDot;
            }
            internal set
            {
                this.m_sbagYgDotDot = value;
            }
        }

        public short sbasZgDotDot
        {
            get
            {
                return this.m_sbasZgDotDot;
            }
            internal set
            {
                this.m_sbasZgDotDot = value;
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
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalBitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalsbasTo = new ushort?((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13));
            }
            List<byte> accuracyBits = new List<byte>(4);
            for (int index = 0; index < 4; index++)
            {
                accuracyBits.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_sbasAccuracy = new ReadOnlyCollection<byte>(accuracyBits);
            this.sbasXg = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 30) - 536870912;
            this.sbasYg = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 30) - 536870912;
            this.sbasZg = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25) - 16777216;
            this.sbasXgDot = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17) - 65536;
            this.sbasYgDot = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17) - 65536;
            this.sbasZgDot = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 18) - 131072;
            this.sbasXgDotDot = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) - 512);
            this.sbagYgDotDot = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) - 512);
            this.sbasZgDotDot = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10) - 512);
            if (this.ellipsis == 1)
            {
                TagExtension extension = new TagExtension();
                extension.Decode(frame, cursor, context);
                this.OptionalExtension = extension;
            }
        }

        [Serializable]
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
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap extensionBitmap = new IeAsn1OptionalBitmap();
                extensionBitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = extensionBitmap;
                IeAsn1PerUnknownExtensionAddition unknownAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownAddition;
            }
        }
    }
}
