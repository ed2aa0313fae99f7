using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacReducedKeplerianSet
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

        private short m_redAlmDeltaA;

        public short redAlmDeltaA
        {
            get { return this.m_redAlmDeltaA; }
            internal set { this.m_redAlmDeltaA = value; }
        }

        private sbyte m_redAlmOmega0;

        public sbyte redAlmOmega0
        {
            get { return this.m_redAlmOmega0; }
            internal set { this.m_redAlmOmega0 = value; }
        }

        private sbyte m_redAlmPhi0;

        public sbyte redAlmPhi0
        {
            get { return this.m_redAlmPhi0; }
            internal set { this.m_redAlmPhi0 = value; }
        }

        private byte m_redAlmL1Health;

        public byte redAlmL1Health
        {
            get { return this.m_redAlmL1Health; }
            internal set { this.m_redAlmL1Health = value; }
        }

        private byte m_redAlmL2Health;

        public byte redAlmL2Health
        {
            get { return this.m_redAlmL2Health; }
            internal set { this.m_redAlmL2Health = value; }
        }

        private byte m_redAlmL5Health;

        public byte redAlmL5Health
        {
            get { return this.m_redAlmL5Health; }
            internal set { this.m_redAlmL5Health = value; }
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

            //Extract the redAlmDeltaA value from the data.
            this.redAlmDeltaA = (short)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128);

            //Extract the redAlmOmega0 value from the data.
            this.redAlmOmega0 = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 64);

            //Extract the redAlmPhi0 value from the data.
            this.redAlmPhi0 = (sbyte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 64);

            //Extract the redAlmL1Health value from the data.
            redAlmL1Health = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            //Extract the redAlmL2Health value from the data.
            redAlmL2Health = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            //Extract the redAlmL5Health value from the data.
            redAlmL5Health = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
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
