using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType10
    {
        private ReadOnlyCollection<byte> m__BitStringArray_messageIdentifier;

        private ReadOnlyCollection<byte> m__BitStringArray_serialNumber;

        private ReadOnlyCollection<byte> m__OctetStringArray_warningType;


        public byte ellipsis { get; internal set; }


        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }


        public ReadOnlyCollection<byte> _BitStringArray_messageIdentifier
        {
            get
            {
                if (m__BitStringArray_messageIdentifier == null)
                {
                    m__BitStringArray_messageIdentifier = new ReadOnlyCollection<byte>(
                        new List<byte>());
                }

                return m__BitStringArray_messageIdentifier;
            }

            internal set
            {
                m__BitStringArray_messageIdentifier = value;
            }
        }

        public ReadOnlyCollection<byte> _BitStringArray_serialNumber
        {
            get
            {
                if (m__BitStringArray_serialNumber == null)
                {
                    m__BitStringArray_serialNumber = new ReadOnlyCollection<byte>(
                        new List<byte>());
                }

                return m__BitStringArray_serialNumber;
            }

            internal set
            {
                m__BitStringArray_serialNumber = value;
            }
        }

        public ReadOnlyCollection<byte> _OctetStringArray_warningType
        {
            get
            {
                if (m__OctetStringArray_warningType == null)
                {
                    m__OctetStringArray_warningType = new ReadOnlyCollection<byte>(
                        new List<byte>());
                }

                return m__OctetStringArray_warningType;
            }

            internal set
            {
                m__OctetStringArray_warningType = value;
            }
        }

        public ReadOnlyCollection<byte> Optional_OctetStringArray_dummy { get; internal set; }

        public TagExtension OptionalExtension { get; internal set; }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(
                frame.Data, cursor, 1);

            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(
                frame,
                cursor,
                context,
                1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var messageIdentifiers = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                messageIdentifiers.Add((byte)DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1));
            }
            _BitStringArray_messageIdentifier = new ReadOnlyCollection<byte>(messageIdentifiers);

            var serialNumbers = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                serialNumbers.Add((byte)DataBitConverter.ToUInt32BigEndian(
                    frame.Data, cursor, 1));
            }
            _BitStringArray_serialNumber = new ReadOnlyCollection<byte>(serialNumbers);

            var warningTypes = new List<byte>(2);
            for (int i = 0; i < 2; i++)
            {
                warningTypes.Add(DataBitConverter.ToByteBigEndian(
                    frame.Data, cursor));
            }
            _OctetStringArray_warningType = new ReadOnlyCollection<byte>(warningTypes);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var optionalOctetStringArrayDummys = new List<byte>(50);
                for (int i = 0; i < 50; i++)
                {
                    optionalOctetStringArrayDummys.Add(DataBitConverter.ToByteBigEndian(
                        frame.Data, cursor));
                }
                Optional_OctetStringArray_dummy = new ReadOnlyCollection<byte>(optionalOctetStringArrayDummys);
            }
            if (this.ellipsis == 1)
            {
                var tagExtension = new TagExtension();
                tagExtension.Decode(
                    frame,
                    cursor,
                    context);
                this.OptionalExtension = tagExtension;
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get; internal set; }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get; internal set; }

            public TaglateNonCriticalExtension OptionallateNonCriticalExtension { get; internal set; }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(
                    frame,
                    cursor,
                    context);
                this.BitmapLength = bitmapLength;

                var bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(
                    frame,
                    cursor,
                    context,
                    this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    var lateNonCriticalExtension = new TaglateNonCriticalExtension();
                    lateNonCriticalExtension.Decode(
                        frame,
                        cursor,
                        context);
                    this.OptionallateNonCriticalExtension = lateNonCriticalExtension;
                }

                var unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(
                    frame,
                    cursor,
                    context,
                    this.BitmapOfOptionalFlagsExtension,
                    1);
                this.UnknownExtensionAddition = unknownExtensionAddition;
            }


            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TaglateNonCriticalExtension
            {
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 { get; internal set; }

                public IeAsn1PerDynamicOctetString lateNonCriticalExtension { get; internal set; }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var extensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    extensionFieldLength0.Decode(
                        frame,
                        cursor,
                        context);
                    this.ExtensionFieldLength0 = extensionFieldLength0;

                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        var lateNonCriticalExtension = new IeAsn1PerDynamicOctetString();
                        lateNonCriticalExtension.Decode(
                            frame,
                            cursor,
                            context);
                        this.lateNonCriticalExtension = lateNonCriticalExtension;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }

                }
            }

        }

    }
}
