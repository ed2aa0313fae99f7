using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    ///     Information Element Implementation for AS-Config/PDCP-Parameters
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePDCP_Parameters
    {
        private byte m_ellipsis;
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;

        private byte m_profile0x0001;
        private byte m_profile0x0002;
        private byte m_profile0x0003;
        private byte m_profile0x0004;
        private byte m_profile0x0006;
        private byte m_profile0x0101;
        private byte m_profile0x0102;
        private byte m_profile0x0103;
        private byte m_profile0x0104;
        private byte? m_OptionalmaxNumberROHC_ContextSessions;

        private TagExtension m_OptionalExtension;

        public byte ellipsis { get { return m_ellipsis; } internal set { m_ellipsis = value; } }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get { return m_BitmapOfOptionalFlags; } internal set { m_BitmapOfOptionalFlags = value; } }

        public byte profile0x0001 { get { return m_profile0x0001; } internal set { m_profile0x0001 = value; } }
        public byte profile0x0002 { get { return m_profile0x0002; } internal set { m_profile0x0002 = value; } }
        public byte profile0x0003 { get { return m_profile0x0003; } internal set { m_profile0x0003 = value; } }
        public byte profile0x0004 { get { return m_profile0x0004; } internal set { m_profile0x0004 = value; } }
        public byte profile0x0006 { get { return m_profile0x0006; } internal set { m_profile0x0006 = value; } }
        public byte profile0x0101 { get { return m_profile0x0101; } internal set { m_profile0x0101 = value; } }
        public byte profile0x0102 { get { return m_profile0x0102; } internal set { m_profile0x0102 = value; } }
        public byte profile0x0103 { get { return m_profile0x0103; } internal set { m_profile0x0103 = value; } }
        public byte profile0x0104 { get { return m_profile0x0104; } internal set { m_profile0x0104 = value; } }
        public byte? OptionalmaxNumberROHC_ContextSessions { get { return m_OptionalmaxNumberROHC_ContextSessions; } internal set { m_OptionalmaxNumberROHC_ContextSessions = value; } }

        public TagExtension OptionalExtension { get { return m_OptionalExtension; } internal set { m_OptionalExtension = value; } }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            var temp1 = new IeAsn1OptionalBitmap();
            temp1.Decode(frame, cursor, context,
                1);
            BitmapOfOptionalFlags = temp1;
            profile0x0001 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0002 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0003 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0004 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0006 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0101 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0102 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0103 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            profile0x0104 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalmaxNumberROHC_ContextSessions = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            }
            if (ellipsis == 1)
            {
                var temp2 = new TagExtension(); temp2.Decode(frame, cursor, context); OptionalExtension = temp2;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength { get { return m_BitmapLength; } internal set { m_BitmapLength = value; } }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension { get { return m_BitmapOfOptionalFlagsExtension; } internal set { m_BitmapOfOptionalFlagsExtension = value; } }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get { return m_UnknownExtensionAddition; } internal set { m_UnknownExtensionAddition = value; } }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var temp0 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                temp0.Decode(frame, cursor, context);
                BitmapLength = temp0; // read length field for extensions bitmap
                var temp1 = new IeAsn1OptionalBitmap();
                temp1.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = temp1;
                var temp2 = new IeAsn1PerUnknownExtensionAddition();
                temp2.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = temp2;
            }
        }
    }
}
