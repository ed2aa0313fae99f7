namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.Workflow.ComponentModel;

    // Import IE_ASN.1
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// Represents the CNAV Keplerian parameter set of a navigation model.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeNavModelCNAV_KeplerianSet
    {
        private byte field0;

        private ushort field1;

        private sbyte field2;

        private int field3;

        private int field4;

        private int field5;

        private int field6;

        private long field7;

        private UInt64 field8;

        private long field9;

        private long field10;

        private int field11;

        private long field12;

        private short field13;

        private int field14;

        private int field15;

        private int field16;

        private int field17;

        private int field18;

        private int field19;

        private TagExtension field20;

        /// <summary>
        /// Gets or sets ellipsis
        /// </summary>
        public byte ellipsis
        {
            get
            {

                return this.field0;
            }
            internal set
            {
                this.field0 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Top
        /// </summary>
        public ushort cnavTop
        {
            get
            {

                return this.field1;
            }
            internal set
            {
                this.field1 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_URAindex
        /// </summary>
        public sbyte cnavURAindex
        {
            get
            {

                return this.field2;
            }
            internal set
            {
                this.field2 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_DeltaA
        /// </summary>
        public int cnavDeltaA
        {
            get
            {

                return this.field3;
            }
            internal set
            {
                this.field3 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Adot
        /// </summary>
        public int cnavAdot
        {
            get
            {

                return this.field4;
            }
            internal set
            {
                this.field4 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_DeltaNo
        /// </summary>
        public int cnavDeltaNo
        {
            get
            {

                return this.field5;
            }
            internal set
            {
                this.field5 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_DeltaNoDot
        /// </summary>
        public int cnavDeltaNoDot
        {
            get
            {

                return this.field6;
            }
            internal set
            {
                this.field6 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Mo
        /// </summary>
        public long cnavMo
        {
            get
            {

                return this.field7;
            }
            internal set
            {
                this.field7 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_E
        /// </summary>
        public UInt64 cnavE
        {
            get
            {

                return this.field8;
            }
            internal set
            {
                this.field8 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Omega
        /// </summary>
        public long cnavOmega
        {
            get
            {

                return this.field9;
            }
            internal set
            {
                this.field9 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_OMEGA0
        /// </summary>
        public long cnavOMEGA0
        {
            get
            {

                return this.field10;
            }
            internal set
            {
                this.field10 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_DeltaOmegaDot
        /// </summary>
        public int cnavDeltaOmegaDot
        {
            get
            {

                return this.field11;
            }
            internal set
            {
                this.field11 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Io
        /// </summary>
        public long cnavIo
        {
            get
            {

                return this.field12;
            }
            internal set
            {
                this.field12 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_IoDot
        /// </summary>
        public short cnavIoDot
        {
            get
            {

                return this.field13;
            }
            internal set
            {
                this.field13 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Cis
        /// </summary>
        public int cnavCis
        {
            get
            {

                return this.field14;
            }
            internal set
            {
                this.field14 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Cic
        /// </summary>
        public int cnavCic
        {
            get
            {

                return this.field15;
            }
            internal set
            {
                this.field15 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Crs
        /// </summary>
        public int cnavCrs
        {
            get
            {

                return this.field16;
            }
            internal set
            {
                this.field16 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Crc
        /// </summary>
        public int cnavCrc
        {
            get
            {

                return this.field17;
            }
            internal set
            {
                this.field17 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Cus
        /// </summary>
        public int cnavCus
        {
            get
            {

                return this.field18;
            }
            internal set
            {
                this.field18 = value;
            }
        }

        /// <summary>
        /// Gets or sets cnav_Cuc
        /// </summary>
        public int cnavCuc
        {
            get
            {

                return this.field19;
            }
            internal set
            {
                this.field19 = value;
            }
        }

        /// <summary>
        /// Gets or sets optionalExtension
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {

                return this.field20;
            }
            internal set
            {
                this.field20 = value;
            }
        }

        /// <summary>
        /// Decodes the field with the specified parameters.
        /// </summary>
        /// <param name="frame">The data frame.</param><param name="cursor">The cursor pointing to the frame data.</param><param name="context">The decoder context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.cnavTop = ((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11)));
            this.cnavURAindex = ((sbyte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5))) - 16));
            this.cnavDeltaA = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 26)) - 33554432);
            this.cnavAdot = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 25)) - 16777216);
            this.cnavDeltaNo = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17)) - 65536);
            this.cnavDeltaNoDot = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23)) - 4194304);
            this.cnavMo = (((long)(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 33))) - 4294967296);
            this.cnavE = DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 33);
            this.cnavOmega = (((long)(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 33))) - 4294967296);
            this.cnavOMEGA0 = (((long)(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 33))) - 4294967296);
            this.cnavDeltaOmegaDot = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 17)) - 65536);
            this.cnavIo = (((long)(DataBitConverter.ToUInt64BigEndian(frame.Data, cursor, 33))) - 4294967296);
            this.cnavIoDot = ((short)(((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15))) - 16384));
            this.cnavCis = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.cnavCic = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor) - 32768);
            this.cnavCrs = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24)) - 8388608);
            this.cnavCrc = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24)) - 8388608);
            this.cnavCus = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21)) - 1048576);
            this.cnavCuc = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 21)) - 1048576);
            if ((this.ellipsis == 1))
            {
                TagExtension tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tagExtension;
            }
        }

        /// <summary>
        /// Represents the ASN.1 type 'TagExtension'.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber field0;

            private IeAsn1OptionalBitmap field1;

            private IeAsn1PerUnknownExtensionAddition field2;

            /// <summary>
            /// Gets or sets bitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {

                    return this.field0;
                }
                internal set
                {
                    this.field0 = value;
                }
            }

            /// <summary>
            /// Gets or sets bitmapOfOptionalFlagsExtension
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {

                    return this.field1;
                }
                internal set
                {
                    this.field1 = value;
                }
            }

            /// <summary>
            /// Gets or sets unknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {

                    return this.field2;
                }
                internal set
                {
                    this.field2 = value;
                }
            }

            /// <summary>
            /// Decodes the field with the specified parameters.
            /// </summary>
            /// <param name="frame">The data frame.</param><param name="cursor">The cursor pointing to the frame data.</param><param name="context">The decoder context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }
    }
}
