using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages
{
namespace BraneNia
{
    /// <summary>
    /// This class contains the RLC throughput.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(MessageIdentity.TD91)]
    [System.ComponentModel.DisplayName("RLC Throughput")]
    [ParentMessageAttribute((uint)MessageIdentity.MESSAGE_TYPE_TD_EXTENDED, typeof(TvpMessage))]
    public class TvpRlcChannelBitrate : TvpMessage
    {
        #region Declaration

        private ReadOnlyCollection<ContentsElement> m_contents;

        #endregion

        #region Create

        /// <summary>
        /// Creates a new instance of the <see cref="TvpRlcChannelBitrate"/> class.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpRlcChannelBitrate));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="TvpRlcChannelBitrate"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected static Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new TvpRlcChannelBitrate(identity, data);
        }

        /// <summary>
        ///     Initialize a new instance of the <see cref="TvpRlcChannelBitrate" /> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected TvpRlcChannelBitrate(MessageIdentity identity, DataModel.Frame data) : base(identity, data) { }

        #endregion

        #region Properties

        /// <summary>Gets or sets the contents.</summary>
        /// <value>The contents.</value>
        public ReadOnlyCollection<ContentsElement> Contents {
            get {
                return m_contents ?? (m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>()));
            }

            #region Set

            internal set
            {
                m_contents = value;
            }

            #endregion
        }

        #endregion

        #region Decode

        /// <summary>
        ///     Decodes the <see cref="DataFrame" />.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region Sanity Check

            base.DecodeMessage(frame, cursor, context);

            #endregion

            List<ContentsElement> Contents = new List<ContentsElement>(17);
            int numOfElmCntns = 0;

            while (numOfElmCntns < 17 && cursor.BitsLeft > 0)
            {
                ContentsElement item = new ContentsElement();
                item.Decode(frame, cursor, context);
                Contents.Add(item);
                numOfElmCntns++;
            }

            this.Contents = new ReadOnlyCollection<ContentsElement>(Contents);
        }

        #endregion

        /// <summary>
        /// This class contains one element of Contents.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class ContentsElement
        {
            #region Declaration

            byte d_Iei;
            byte d_IeiLength;
            TagTIME d_OptionalTIME;
            TagCHANNELBITRATE d_OptionalCHANNELBITRATE;

            #endregion

            #region Properties

            /// <summary>Gets or sets the IEI.</summary>
            /// <value>The iei.</value>
            public byte Iei {
                get {
                    return d_Iei;
                }

                #region Set

                internal set
                {
                    d_Iei = value;
                }

                #endregion
            }

            /// <summary>Gets or sets the length of the iei.</summary>
            /// <value>The length of the iei.</value>
            public byte IeiLength {
                get {
                    return d_IeiLength;
                }

                #region Set

                internal set
                {
                    d_IeiLength = value;
                }

                #endregion
            }

            /// <summary>Gets or sets the optional time.</summary>
            /// <value>The optional time.</value>
            public TagTIME OptionalTIME {
                get {
                    return d_OptionalTIME;
                }

                #region Set

                internal set
                {
                    d_OptionalTIME = value;
                }

                #endregion
            }

            /// <summary>Gets or sets the optional channelbitrate.</summary>
            /// <value>The optional channelbitrate.</value>
            public TagCHANNELBITRATE OptionalCHANNELBITRATE {
                get {
                    return d_OptionalCHANNELBITRATE;
                }

                #region Set

                internal set
                {
                    d_OptionalCHANNELBITRATE = value;
                }

                #endregion
            }


            #endregion

            #region Decode

            /// <summary>
            ///     Decodes the <see cref="DataFrame" />.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (Iei < 1 || Iei > 2)
                {
                    context.AddRangeFaultWarning(StringResources.SEMISSING_MANDATORY_INFORMATION_ELEMENT, Iei, StringResources.SEV_OUT_OF_BOUNDS, cursor.BitPosition - 8, cursor.BitPosition - 1);
                }

                IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                if (Iei == 1)
                {
                    #region Optional = TIME

                    TagTIME _OptionalTIME = new TagTIME();
                    _OptionalTIME.Decode(frame, cursor, context, IeiLength);
                    OptionalTIME = _OptionalTIME;

                    #endregion
                }
                else
                {
                    #region Optional = CHANNELBITRATE

                    TagCHANNELBITRATE _OptionalCHANNELBITRATE = new TagCHANNELBITRATE();
                    _OptionalCHANNELBITRATE.Decode(frame, cursor, context, IeiLength);
                    OptionalCHANNELBITRATE = _OptionalCHANNELBITRATE;

                    #endregion
                }
            }

            #endregion

            /// <summary>
            /// This class contains the TIME.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagTIME
            {
                #region Declaration

                TagSHORT_TIME d_OptionalSHORT_TIME;
                TagLONG_TIME d_OptionalLONG_TIME;

                #endregion

                #region Properties

                /// <summary>Gets or sets the optional short_time.</summary>
                /// <value>The optional short_time.</value>
                public TagSHORT_TIME OptionalSHORT_TIME {
                    get {
                        return d_OptionalSHORT_TIME;
                    }

                    #region Set

                    internal set
                    {
                        d_OptionalSHORT_TIME = value;
                    }

                    #endregion
                }

                /// <summary>Gets or sets the optional long_time.</summary>
                /// <value>The optional long_time.</value>
                public TagLONG_TIME OptionalLONG_TIME {
                    get {
                        return d_OptionalLONG_TIME;
                    }

                    #region Set

                    internal set
                    {
                        d_OptionalLONG_TIME = value;
                    }

                    #endregion
                }


                #endregion

                #region Decode

                /// <summary>
                ///     Decodes the <see cref="DataFrame" />.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <param name="IeiLength">Length of the iei.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
                {
                    if (IeiLength == 2)
                    {
                        #region Optional = SHORT_TIME

                        TagSHORT_TIME _OptionalSHORT_TIME = new TagSHORT_TIME();
                        _OptionalSHORT_TIME.Decode(frame, cursor, context);
                        OptionalSHORT_TIME = _OptionalSHORT_TIME;

                        #endregion
                    }
                    else
                    {
                        #region Optional = LONG_TIME

                        TagLONG_TIME _OptionalLONG_TIME = new TagLONG_TIME();
                        _OptionalLONG_TIME.Decode(frame, cursor, context);
                        OptionalLONG_TIME = _OptionalLONG_TIME;

                        #endregion
                    }
                }

                #endregion

                /// <summary>
                /// This class contains the SHORT_TIME.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagSHORT_TIME
                {
                    #region Declaration

                    UInt16 d_ShortTime;

                    #endregion

                    #region Properties

                    /// <summary>Gets or sets the short time.</summary>
                    /// <value>The short time.</value>
                    public UInt16 ShortTime {
                        get {
                            return d_ShortTime;
                        }

                        #region Set

                        internal set
                        {
                            d_ShortTime = value;
                        }

                        #endregion
                    }


                    #endregion

                    #region Decode

                    /// <summary>
                    ///     Decodes the <see cref="DataFrame" />.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        ShortTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                    }

                    #endregion
                }

                /// <summary>
                /// This class contains the Long_time.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagLONG_TIME
                {
                    #region Declaration

                    UInt32 d_LongTime;

                    #endregion

                    #region Properties

                    /// <summary>Gets or sets the long time.</summary>
                    /// <value>The long time.</value>
                    public UInt32 LongTime {
                        get {
                            return d_LongTime;
                        }

                        #region Set

                        internal set
                        {
                            d_LongTime = value;
                        }

                        #endregion
                    }


                    #endregion

                    #region Decode

                    /// <summary>
                    ///     Decodes the <see cref="DataFrame" />.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        LongTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                    }

                    #endregion
                }

            }

            /// <summary>
            /// This class contains the CHANNELBITRATE.
            /// </summary>
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagCHANNELBITRATE
            {
                #region Declaration

                TagINFO d_OptionalINFO;

                #endregion

                #region Properties

                /// <summary>Gets or sets the optional info.</summary>
                /// <value>The optional info.</value>
                public TagINFO OptionalINFO {
                    get {
                        return d_OptionalINFO;
                    }

                    #region Set

                    internal set
                    {
                        d_OptionalINFO = value;
                    }

                    #endregion
                }


                #endregion

                #region Decode

                /// <summary>
                ///     Decodes the <see cref="DataFrame" />.
                /// </summary>
                /// <param name="frame">The frame.</param>
                /// <param name="cursor">The cursor.</param>
                /// <param name="context">The context.</param>
                /// <param name="IeiLength">Length of the iei.</param>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
                {
                    if (IeiLength > 0)
                    {
                        #region Optional = INFO

                        TagINFO _OptionalINFO = new TagINFO();
                        _OptionalINFO.Decode(frame, cursor, context, IeiLength);
                        OptionalINFO = _OptionalINFO;

                        #endregion
                    }
                }

                #endregion

                /// <summary>
                /// This class contains the INFO.
                /// </summary>
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagINFO
                {
                    #region Declaration

                    byte d_direction;
                    byte d_RbId;
                    TagFULL d_OptionalFULL;

                    #endregion

                    #region Properties

                    /// <summary>Gets or sets the direction.</summary>
                    /// <value>The direction.</value>
                    public byte direction {
                        get {
                            return d_direction;
                        }

                        #region Set

                        internal set
                        {
                            d_direction = value;
                        }

                        #endregion
                    }

                    /// <summary>Gets or sets the RB ID.</summary>
                    /// <value>The RB ID.</value>
                    public byte RbId {
                        get {
                            return d_RbId;
                        }

                        #region Set

                        internal set
                        {
                            d_RbId = value;
                        }

                        #endregion
                    }

                    /// <summary>Gets or sets the optional full.</summary>
                    /// <value>The optional full.</value>
                    public TagFULL OptionalFULL {
                        get {
                            return d_OptionalFULL;
                        }

                        #region Set

                        internal set
                        {
                            d_OptionalFULL = value;
                        }

                        #endregion
                    }


                    #endregion

                    #region Decode

                    /// <summary>
                    ///     Decodes the <see cref="DataFrame" />.
                    /// </summary>
                    /// <param name="frame">The frame.</param>
                    /// <param name="cursor">The cursor.</param>
                    /// <param name="context">The context.</param>
                    /// <param name="IeiLength">Length of the iei.</param>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte IeiLength)
                    {
                        direction = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        RbId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                        if (IeiLength > 1)
                        {
                            #region Optional = FULL

                            TagFULL _OptionalFULL = new TagFULL();
                            _OptionalFULL.Decode(frame, cursor, context, direction);
                            OptionalFULL = _OptionalFULL;

                            #endregion
                        }
                    }

                    #endregion

                    /// <summary>
                    /// This class contains the FULL.
                    /// </summary>
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagFULL
                    {
                        #region Declaration

                        TagDL d_OptionalDL;
                        TagUL d_OptionalUL;

                        #endregion

                        #region Properties

                        /// <summary>Gets or sets the optional dl.</summary>
                        /// <value>The optional dl.</value>
                        public TagDL OptionalDL {
                            get {
                                return d_OptionalDL;
                            }

                            #region Set

                            internal set
                            {
                                d_OptionalDL = value;
                            }

                            #endregion
                        }

                        /// <summary>Gets or sets the optional ul.</summary>
                        /// <value>The optional ul.</value>
                        public TagUL OptionalUL {
                            get {
                                return d_OptionalUL;
                            }

                            #region Set

                            internal set
                            {
                                d_OptionalUL = value;
                            }

                            #endregion
                        }


                        #endregion

                        #region Decode

                        /// <summary>
                        ///     Decodes the <see cref="DataFrame" />.
                        /// </summary>
                        /// <param name="frame">The frame.</param>
                        /// <param name="cursor">The cursor.</param>
                        /// <param name="context">The context.</param>
                        /// <param name="direction">The direction.</param>
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte direction)
                        {
                            if (direction == 0)
                            {
                                #region Optional = DL

                                TagDL _OptionalDL = new TagDL();
                                _OptionalDL.Decode(frame, cursor, context);
                                OptionalDL = _OptionalDL;

                                #endregion
                            }
                            else
                            {
                                #region Optional = UL

                                TagUL _OptionalUL = new TagUL();
                                _OptionalUL.Decode(frame, cursor, context);
                                OptionalUL = _OptionalUL;

                                #endregion
                            }
                        }

                        #endregion

                        /// <summary>
                        /// This class contains the DL.
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagDL
                        {
                            #region Declaration

                            UInt16 d_rx_crcErrors;
                            UInt16 d_rx_blocks;
                            UInt32 d_rx_bits;

                            #endregion

                            #region Properties

                            /// <summary>Gets or sets the rx_ crc errors.</summary>
                            /// <value>The rx_ crc errors.</value>
                            public UInt16 rx_crcErrors {
                                get {
                                    return d_rx_crcErrors;
                                }

                                #region Set

                                internal set
                                {
                                    d_rx_crcErrors = value;
                                }

                                #endregion
                            }

                            /// <summary>Gets or sets the rx_ blocks.</summary>
                            /// <value>The rx_ blocks.</value>
                            public UInt16 rx_blocks {
                                get {
                                    return d_rx_blocks;
                                }

                                #region Set

                                internal set
                                {
                                    d_rx_blocks = value;
                                }

                                #endregion
                            }

                            /// <summary>Gets or sets the rx_ bits.</summary>
                            /// <value>The rx_ bits.</value>
                            public UInt32 rx_bits {
                                get {
                                    return d_rx_bits;
                                }

                                #region Set

                                internal set
                                {
                                    d_rx_bits = value;
                                }

                                #endregion
                            }


                            #endregion

                            #region Decode

                            /// <summary>
                            ///     Decodes the <see cref="DataFrame" />.
                            /// </summary>
                            /// <param name="frame">The frame.</param>
                            /// <param name="cursor">The cursor.</param>
                            /// <param name="context">The context.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                rx_crcErrors = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                                rx_blocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                                rx_bits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                            }

                            #endregion
                        }

                        /// <summary>
                        /// This class contains the UL.
                        /// </summary>
                        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagUL
                        {
                            #region Declaration

                            UInt16 d_Retransmissions;
                            UInt16 d_tx_blocks;
                            UInt32 d_tx_bits;

                            #endregion

                            #region Properties

                            /// <summary>Gets or sets the retransmissions.</summary>
                            /// <value>The retransmissions.</value>
                            public UInt16 Retransmissions {
                                get {
                                    return d_Retransmissions;
                                }

                                #region Set

                                internal set
                                {
                                    d_Retransmissions = value;
                                }

                                #endregion
                            }

                            /// <summary>Gets or sets the tx_ blocks.</summary>
                            /// <value>The tx_ blocks.</value>
                            public UInt16 tx_blocks {
                                get {
                                    return d_tx_blocks;
                                }

                                #region Set

                                internal set
                                {
                                    d_tx_blocks = value;
                                }

                                #endregion
                            }

                            /// <summary>Gets or sets the tx_ bits.</summary>
                            /// <value>The tx_ bits.</value>
                            public UInt32 tx_bits {
                                get {
                                    return d_tx_bits;
                                }

                                #region Set

                                internal set
                                {
                                    d_tx_bits = value;
                                }

                                #endregion
                            }


                            #endregion

                            #region Decode

                            /// <summary>
                            ///     Decodes the <see cref="DataFrame" />.
                            /// </summary>
                            /// <param name="frame">The frame.</param>
                            /// <param name="cursor">The cursor.</param>
                            /// <param name="context">The context.</param>
                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                Retransmissions = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                                tx_blocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                                tx_bits = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                            }

                            #endregion
                        }

                    }

                }

            }
        }
    }
}
}
