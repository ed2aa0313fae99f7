using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacNAV_KeplerianSet
    {
        private byte m_ellipsis;

        public byte ellipsis
        {
            get { return this.m_ellipsis; }
            internal set { this.m_ellipsis = value; }
        }

        private IeSV_ID m_svID;

        public IeSV_ID svID
        {
            get { return this.m_svID; }
            internal set { this.m_svID = value; }
        }

        private ushort m_navAlmE;

        public ushort navAlmE
        {
            get { return this.m_navAlmE; }
            internal set { this.m_navAlmE = value; }
        }

        private int m_navAlmDeltaI;

        public int navAlmDeltaI
        {
            get { return this.m_navAlmDeltaI; }
            internal set { this.m_navAlmDeltaI = value; }
        }

        private int m_navAlmOMEGADOT;

        public int navAlmOMEGADOT
        {
            get { return this.m_navAlmOMEGADOT; }
            internal set { this.m_navAlmOMEGADOT = value; }
        }

        private byte m_navAlmSVHealth;

        public byte navAlmSVHealth
        {
            get { return this.m_navAlmSVHealth; }
            internal set { this.m_navAlmSVHealth = value; }
        }

        private uint m_navAlmSqrtA;

        public uint navAlmSqrtA
        {
            get { return this.m_navAlmSqrtA; }
            internal set { this.m_navAlmSqrtA = value; }
        }

        private int m_navAlmOMEGAo;

        public int navAlmOMEGAo
        {
            get { return this.m_navAlmOMEGAo; }
            internal set { this.m_navAlmOMEGAo = value; }
        }

        private int m_navAlmOmega;

        public int navAlmOmega
        {
            get { return this.m_navAlmOmega; }
            internal set { this.m_navAlmOmega = value; }
        }

        private int m_navAlmMo;

        public int navAlmMo
        {
            get { return this.m_navAlmMo; }
            internal set { this.m_navAlmMo = value; }
        }

        private short m_navAlmaf0;

        public short navAlmaf0
        {
            get { return this.m_navAlmaf0; }
            internal set { this.m_navAlmaf0 = value; }
        }

        private short m_navAlmaf1;

        public short navAlmaf1
        {
            get { return this.m_navAlmaf1; }
            internal set { this.m_navAlmaf1 = value; }
        }

        private TagExtension m_OptionalExtension;

        public TagExtension OptionalExtension
        {
            get { return this.m_OptionalExtension; }
            internal set { this.m_OptionalExtension = value; }
        }

        /// <summary>
        /// This method is used to decode using the given buffer.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {

            //Extract the ellipsis value from the data.
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            //Extract the svID value from the data.
            IeSV_ID svID = new IeSV_ID();
            svID.Decode(frame, cursor, context);
            this.svID = svID;

            //Extract the navAlmE value from the data.
            this.navAlmE = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

            //Extract the navAlmDeltaI value from the data.
            this.navAlmDeltaI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;

            //Extract the navAlmOMEGADOT value from the data.
            this.navAlmOMEGADOT = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768;

            //Extract the navAlmSVHealth value from the data.
            this.navAlmSVHealth = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            //Extract the navAlmSqrtA value from the data.
            this.navAlmSqrtA = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            this.navAlmOMEGAo = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            this.navAlmOmega = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            this.navAlmMo = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24) - 8388608;
            this.navAlmaf0 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);
            this.navAlmaf1 = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11) - 1024);
            if (ellipsis == 1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.m_BitmapLength; }
                internal set { this.m_BitmapLength = value; }
            }

            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.m_BitmapOfOptionalFlagsExtension; }
                internal set { this.m_BitmapOfOptionalFlagsExtension = value; }
            }

            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.m_UnknownExtensionAddition; }
                internal set { this.m_UnknownExtensionAddition = value; }
            }

            /// <summary>
            /// This method is used to decode using the given buffer.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                //Extract the BitmapLength value from the data.
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value+1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension ,0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }

        }

    }
}
