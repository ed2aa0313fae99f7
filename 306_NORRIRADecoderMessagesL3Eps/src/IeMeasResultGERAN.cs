namespace NORRIRA.Decoder.Messages.L3Eps
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;

    #line hidden
    using System;
    using System.CodeDom.Compiler;

    #line default
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultGERAN
    {
        /// <summary>
        /// Bitmap of optional flags received in the frame.
        /// </summary>
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        /// <summary>
        /// Attribute for carrierFreq
        /// </summary>
        private IeCarrierFreqGERAN m_carrierFreq;
        /// <summary>
        /// Attribute for physCellId
        /// </summary>
        private IePhysCellIdGERAN m_physCellId;
        /// <summary>
        /// Attribute for pribenia-Info
        /// </summary>
        private IeMeasResultGERAN.Tagcgi_Info m_Optionalcgi_Info;
        /// <summary>
        /// Attribute for ellipsis
        /// </summary>
        private byte m_ellipsis;
        /// <summary>
        /// Attribute for rssi
        /// </summary>
        private byte m_rssi;
        /// <summary>
        /// Attribute for optional extension.
        /// </summary>
        private IeMeasResultGERAN.TagExtension m_OptionalExtension;

        /// <summary>
        /// Gets the attribute for bitmapOfOptionalFlags.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get { return m_BitmapOfOptionalFlags; }
            internal set { m_BitmapOfOptionalFlags = value; }
        }

        /// <summary>
        /// Gets the attribute for carrierFreq
        /// </summary>
        public IeCarrierFreqGERAN carrierFreq {
            get { return m_carrierFreq; }
            internal set { m_carrierFreq = value; }
        }

        /// <summary>
        /// Gets the attribute for physCellId
        /// </summary>
        public IePhysCellIdGERAN physCellId {
            get { return m_physCellId; }
            internal set { m_physCellId = value; }
        }

        /// <summary>
        /// Gets the attribute for Optionalcgi_Info.
        /// </summary>
        public IeMeasResultGERAN.Tagcgi_Info Optionalcgi_Info {
            get {
                return m_Optionalcgi_Info;
            }
            internal set {m_Optionalcgi_Info = value;}
        }

        /// <summary>
        /// Gets the attribute for ellipsis.
        /// </summary>
        public byte ellipsis {
            get { return m_ellipsis; }
            internal set {
                m_ellipsis = value;
            }
        }

        /// <summary>
        /// Gets the attribute for rssi
        /// </summary>
        public byte rssi {
            get { return m_rssi; }
            internal set {
                m_rssi = value;
            }
        }

        /// <summary>
        /// Gets the attribute for OptionalExtension
        /// </summary>
        public IeMeasResultGERAN.TagExtension OptionalExtension {
            get {
                return m_OptionalExtension;
            }
            internal set { m_OptionalExtension = value;
            }
        }

        /// <summary>
        /// This method decodes information from a frame.
        /// </summary>
        /// <param name="frame">
        /// The frame contains data to be decoded.
        /// </param>
        /// <param name="cursor">
        /// Current position in the bit stream.
        /// </param>
        /// <param name="context">
        /// Current context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap localBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            localBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = localBitmapOfOptionalFlags;
            IeCarrierFreqGERAN localcarrierFreq = new IeCarrierFreqGERAN();
            localcarrierFreq.Decode(frame, cursor, context);
            this.carrierFreq = localcarrierFreq;
            IePhysCellIdGERAN localphysCellId = new IePhysCellIdGERAN();
            localphysCellId.Decode(frame, cursor, context);
            this.physCellId = localphysCellId;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeMeasResultGERAN.Tagcgi_Info localcgi_Info = new IeMeasResultGERAN.Tagcgi_Info();
                localcgi_Info.Decode(frame, cursor, context);
                this.Optionalcgi_Info = localcgi_Info;
            }
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.rssi = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            if (this.ellipsis == 1)
            {
                IeMeasResultGERAN.TagExtension localOptionalExtension = new IeMeasResultGERAN.TagExtension();
                localOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = localOptionalExtension;
            }
        }

        /// <summary>
        /// Constructor sets attributes to OMIT value of its type.
        /// </summary>
        public IeMeasResultGERAN() 
        {
        }

        /// <summary>
        /// This class contains all IEs for attribute Optionalcgi_Info of SEQUENCE IeMeasResultGERAN
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagcgi_Info
        {
            /// <summary>
            /// Bitmap of optional flags received in the frame.
            /// </summary>
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagscgi_Info;
            /// <summary>
            /// Attribute for cellGlobalId
            /// </summary>
            private IeCellGlobalIdGERAN m_cellGlobalId;
            /// <summary>
            /// Attribute for OptionalroutingAreaCode
            /// </summary>
            private IeMeasResultGERAN.Tagcgi_Info.TagroutingAreaCode m_OptionalroutingAreaCode;

            /// <summary>
            /// Gets the attribute for bitmapOfOptionalFlagscgi_Info.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagscgi_Info {
                get { return m_BitmapOfOptionalFlagscgi_Info; }
                internal set { m_BitmapOfOptionalFlagscgi_Info = value; }
            }

            /// <summary>
            /// Gets the attribute for cellGlobalId
            /// </summary>
            public IeCellGlobalIdGERAN cellGlobalId {
                get {
                    return m_cellGlobalId;
                }
                internal set {m_cellGlobalId = value;}
            }

            /// <summary>
            /// Gets the attribute for OptionalroutingAreaCode
            /// </summary>
            public IeMeasResultGERAN.Tagcgi_Info.TagroutingAreaCode OptionalroutingAreaCode {
                get { return m_OptionalroutingAreaCode; }
                internal set {
                    m_OptionalroutingAreaCode = value;
                }
            }

            /// <summary>
            /// This method decodes information from a frame.
            /// </summary>
            /// <param name="frame">
            /// The frame contains data to be decoded.
            /// </param>
            /// <param name="cursor">
            /// Current position in the bit stream.
            /// </param>
            /// <param name="context">
            /// Current context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagscgi_Info = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagscgi_Info.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagscgi_Info = localBitmapOfOptionalFlagscgi_Info;
                IeCellGlobalIdGERAN localcellGlobalId = new IeCellGlobalIdGERAN();
                localcellGlobalId.Decode(frame, cursor, context);
                this.cellGlobalId = localcellGlobalId;
                if (this.BitmapOfOptionalFlagscgi_Info.BitFlagIsValidAndEnabled(0))
                {
                    IeMeasResultGERAN.Tagcgi_Info.TagroutingAreaCode localOptionalroutingAreaCode = new IeMeasResultGERAN.Tagcgi_Info.TagroutingAreaCode();
                    localOptionalroutingAreaCode.Decode(frame, cursor, context);
                    this.OptionalroutingAreaCode = localOptionalroutingAreaCode;
                }
            }

            /// <summary>
            /// Constructor sets attributes to OMIT value of its type.
            /// </summary>
            public Tagcgi_Info() 
            {
            }

            /// <summary>
            /// This class contains all IEs for attribute OptionalroutingAreaCode of SEQUENCE Optionalcgi_Info
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagroutingAreaCode
            {
                /// <summary>
                /// array of IeBit
                /// </summary>
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_routingAreaCode;
                /// <summary>
                /// Required field.
                /// </summary>
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_routingAreaCode {
                    get {
                        if ((this.m__BitStringArray_routingAreaCode == null))
                        {
                            this.m__BitStringArray_routingAreaCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_routingAreaCode;
                    }
                    internal set {m__BitStringArray_routingAreaCode = value;}
                }

                /// <summary>
                /// This method decodes information from a frame.
                /// </summary>
                /// <param name="frame">
                /// The frame contains data to be decoded.
                /// </param>
                /// <param name="cursor">
                /// Current position in the bit stream.
                /// </param>
                /// <param name="context">
                /// Current context.
                /// </param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> tempList_routingAreaCode = new System.Collections.Generic.List<byte>(8);
                    int i;
                    for (i = 0; (i < 8); i = (i + 1))
                    {
                        tempList_routingAreaCode.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_routingAreaCode = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(tempList_routingAreaCode);
                }

                /// <summary>
                /// Constructor sets attributes to OMIT value of its type.
                /// </summary>
                public TagroutingAreaCode() 
                {
                }
            }
        }

        /// <summary>
        /// This class contains all IEs for attribute OptionalExtension of SEQUENCE IeMeasResultGERAN
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Attribute for BitmapLength
            /// </summary>
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            /// <summary>
            /// Bitmap of optional flags received in the frame.
            /// </summary>
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            /// <summary>
            /// Attribute for UnknownExtensionAddition
            /// </summary>
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            /// <summary>
            /// Gets the attribute for BitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get { return m_BitmapLength; }
                internal set { m_BitmapLength = value; }
            }

            /// <summary>
            /// Gets the attribute for bitmapOfOptionalFlagsExtension.
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get { return m_BitmapOfOptionalFlagsExtension; }
                internal set { m_BitmapOfOptionalFlagsExtension = value; }
            }

            /// <summary>
            /// Gets the attribute for UnknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get { return m_UnknownExtensionAddition; }
                internal set { m_UnknownExtensionAddition = value; }
            }

            /// <summary>
            /// This method decodes information from a frame.
            /// </summary>
            /// <param name="frame">
            /// The frame contains data to be decoded.
            /// </param>
            /// <param name="cursor">
            /// Current position in the bit stream.
            /// </param>
            /// <param name="context">
            /// Current context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber localBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                localBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = localBitmapLength;
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = localBitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition localUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                localUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = localUnknownExtensionAddition;
            }

            /// <summary>
            /// Constructor sets attributes to OMIT value of its type.
            /// </summary>
            public TagExtension() 
            {
            }
        }
    }
}
