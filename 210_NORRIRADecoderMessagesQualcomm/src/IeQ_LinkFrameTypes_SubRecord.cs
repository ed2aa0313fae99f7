using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// IE description :
    ///   EVENTS_SCRIMITAR_RADIO_RX_LINK_FRAME_TYPES returns the frame types for the channel(s) in the radio link.
    /// 
    /// There is one instance of IeQ_LinkFrameTypes_SubRecord for each radio link; for 1xEV or single carriers there is only one radio link.
    /// For 1xEV-DO MC there are two radio links and hence there will be two instances of IeQ_LinkFrameTypes_SubRecord.
    /// 
    /// Information taken from BCS : "CDMA1xRTT(8.10.29.0)_LC_2.6.2_[RTM0009778--1d]_IS_LTE1.0_TDD_LC_source_[HK RTM]_20130224.sql"
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_LinkFrameTypes_SubRecord
    {
        #region FrameTypeIndElement
        /// <summary>
        /// A FrameTypeIndElement represents one frame type and the corresponding parameters, if any, that provide frame details for various channels.
        /// There is one instance of a FrameTypeIndElement for each frame that is present for this radio link subrecord.A FrameTypeIndElement can have values for FCH,
        /// SCH0, SCH1 and / or DCCH channels.Each specific channel Optional tag contains parameters related to that channel.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class FrameTypeIndElement
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte CHAN_SET_MASK)
            {
                if ((CHAN_SET_MASK & 1) != 0)
                {
                    var optionalR_FCH = new IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_FCH();
                    optionalR_FCH.Decode(frame, cursor, context);
                    this.OptionalR_FCH = optionalR_FCH;
                }
                if ((CHAN_SET_MASK & 2) != 0)
                {
                    var optionalR_SCH0 = new IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH0();
                    optionalR_SCH0.Decode(frame, cursor, context);
                    this.OptionalR_SCH0 = optionalR_SCH0;
                }
                if ((CHAN_SET_MASK & 4) != 0)
                {
                    var optionalR_SCH1 = new IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH1();
                    optionalR_SCH1.Decode(frame, cursor, context);
                    this.OptionalR_SCH1 = optionalR_SCH1;
                }
                if ((CHAN_SET_MASK & 8) != 0)
                {
                    var optionalR_DCCH = new IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_DCCH();
                    optionalR_DCCH.Decode(frame, cursor, context);
                    this.OptionalR_DCCH = optionalR_DCCH;
                }
            }
            private IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_FCH _OptionalR_FCH;
            /// <summary>
            /// FCH parameters, if any.
            /// </summary>
            public IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_FCH OptionalR_FCH
            {
                get { return _OptionalR_FCH; }
                internal set { _OptionalR_FCH = value; }
            }
            private IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH0 _OptionalR_SCH0;
            /// <summary>
            /// SCH0 parameters, if any.
            /// </summary>
            public IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH0 OptionalR_SCH0
            {
                get { return _OptionalR_SCH0; }
                internal set { _OptionalR_SCH0 = value; }
            }
            private IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH1 _OptionalR_SCH1;
            /// <summary>
            /// SCH1 parameters, if any.
            /// </summary>
            public IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_SCH1 OptionalR_SCH1
            {
                get { return _OptionalR_SCH1; }
                internal set { _OptionalR_SCH1 = value; }
            }
            private IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_DCCH _OptionalR_DCCH;
            /// <summary>
            /// DCCH parameters, if any.
            /// </summary>
            public IeQ_LinkFrameTypes_SubRecord.FrameTypeIndElement.TagR_DCCH OptionalR_DCCH
            {
                get { return _OptionalR_DCCH; }
                internal set { _OptionalR_DCCH = value; }
            }

            /// <summary>
            /// Empty constructor for class FrameTypeIndElement
            /// </summary>
            public FrameTypeIndElement()
            {
            }
            /// <summary>
            /// CDMA 1x FCH for each frame in a radio channel.
            /// 
            /// There is one instance of TagR_FCH for each FCH channel present for the frame.
            /// 
            /// Information taken from BCS : "CDMA1xRTT(8.10.29.0)_LC_2.6.2_[RTM0009778--1d]_IS_LTE1.0_TDD_LC_source_[HK RTM]_20130224.sql"
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR_FCH
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.R_FCH_FRAME_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    this.R_FCH_FRAME_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                }
                private byte _R_FCH_FRAME_TYPE;
                /// <summary>
                /// The FCH frame type for the frame.
                /// 
                /// xxxx_DVCH_FRAME_TYPE_FULL1X_TRAFFIC
                /// xxxx_DVCH_FRAME_TYPE_FULL1X_SIGNALING
                /// xxxx_DVCH_FRAME_TYPE_HALF1X
                /// xxxx_DVCH_FRAME_TYPE_FULL8X(FCH + SCH074 frame)
                /// xxxx_DVCH_FRAME_TYPE_HALF8X(FCH + SCH074 frame)
                /// xxxx_DVCH_FRAME_TYPE_FULL16X(FCH + SCH074 + SCH174 frame)
                /// xxxx_DVCH_FRAME_TYPE_HALF16X(FCH + SCH074 + SCH174 frame)
                /// xxxx_DVCH_FRAME_TYPE_1xTAG11OR8BIT(Tag - alongandeight | TagonlyorTagandsevenandlongvariousbits frame)
                /// xxxx_DVCH_FRAME_TYPE_1xERASURE
                /// xxxx_DVCH_FRAME_TYPE_1xINACTIVE
                /// xxxx_DVCH_FRAME_TYPE_1xNULL
                /// </summary>
                public byte R_FCH_FRAME_TYPE
                {
                    get { return _R_FCH_FRAME_TYPE; }
                    internal set
                    {
                        _R_FCH_FRAME_TYPE = value;
                    }
                }
                private byte _R_FCH_FRAME_RATE;
                /// <summary>
                /// The FCH frame rate for the frame.
                /// 
                /// xxxx_CHAN_RATE_1500_BPS
                /// xxxx_CHAN_RATE_2700_BPS
                /// xxxx_CHAN_RATE_4800_BPS
                /// xxxx_CHAN_RATE_9600_BPS
                /// xxxx_CHAN_RATE_14400_BPS
                /// </summary>
                public byte R_FCH_FRAME_RATE
                {
                    get { return _R_FCH_FRAME_RATE; }
                    internal set
                    {
                        _R_FCH_FRAME_RATE = value;
                    }
                }
            }

            /// <summary>
            /// CDMA 1x SCH0 for each frame in a radio channel.
            /// 
            /// There is one instance of TagR_SCH0 for each SCH0 channel present for the frame.
            /// 
            /// Information taken from BCS : "CDMA1xRTT(8.10.29.0)_LC_2.6.2_[RTM0009778--1d]_IS_LTE1.0_TDD_LC_source_[HK RTM]_20130224.sql"
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR_SCH0
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.R_SCH0_FRAME_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                private byte _R_SCH0_FRAME_RATE;
                /// <summary>
                /// The SCH0 frame rate for the frame.
                /// 
                /// xxxx_CHAN_RATE_1500_BPS
                /// xxxx_CHAN_RATE_2700_BPS
                /// xxxx_CHAN_RATE_4800_BPS
                /// xxxx_CHAN_RATE_9600_BPS
                /// xxxx_CHAN_RATE_14400_BPS
                /// </summary>
                public byte R_SCH0_FRAME_RATE
                {
                    get { return _R_SCH0_FRAME_RATE; }
                    internal set
                    {
                        _R_SCH0_FRAME_RATE = value;
                    }
                }
            }

            /// <summary>
            /// CDMA 1x SCH1 for each frame in a radio channel.
            /// 
            /// There is one instance of TagR_SCH1 for each SCH1 channel present for the frame.
            /// 
            /// Information taken from BCS : "CDMA1xRTT(8.10.29.0)_LC_2.6.2_[RTM0009778--1d]_IS_LTE1.0_TDD_LC_source_[HK RTM]_20130224.sql"
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR_SCH1
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.R_SCH1_FRAME_RATE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                private byte _R_SCH1_FRAME_RATE;
                /// <summary>
                /// The SCH1 frame rate for the frame.
                /// 
                /// xxxx_CHAN_RATE_1500_BPS
                /// xxxx_CHAN_RATE_2700_BPS
                /// xxxx_CHAN_RATE_4800_BPS
                /// xxxx_CHAN_RATE_9600_BPS
                /// xxxx_CHAN_RATE_14400_BPS
                /// </summary>
                public byte R_SCH1_FRAME_RATE
                {
                    get { return _R_SCH1_FRAME_RATE; }
                    internal set
                    {
                        _R_SCH1_FRAME_RATE = value;
                    }
                }
            }

            /// <summary>
            /// CDMA 1x DCCH for each frame in a radio channel.
            /// 
            /// There is one instance of TagR_DCCH for each DCCH channel present for the frame.
            /// 
            /// Information taken from BCS : "CDMA1xRTT(8.10.29.0)_LC_2.6.2_[RTM0009778--1d]_IS_LTE1.0_TDD_LC_source_[HK RTM]_20130224.sql"
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagR_DCCH
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.R_DCCH = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
                private byte _R_DCCH;
                /// <summary>
                /// The DCCH frame rate for the frame.
                /// 
                /// xxxx_CHAN_RATE_1500_BPS
                /// xxxx_CHAN_RATE_2700_BPS
                /// xxxx_CHAN_RATE_4800_BPS
                /// xxxx_CHAN_RATE_9600_BPS
                /// xxxx_CHAN_RATE_14400_BPS
                /// </summary>
                public byte R_DCCH
                {
                    get { return _R_DCCH; }
                    internal set
                    {
                        _R_DCCH = value;
                    }
                }
            }
        }
        #endregion

        private ReadOnlyCollection<FrameTypeIndElement> m_frameTypeInd;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CHAN_SET_MASK = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FRAME_CNT = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.LEN_PER_FRAME = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            {
                int value = this.FRAME_CNT;
                var collection = new List<FrameTypeIndElement>(((value >= ushort.MaxValue) ? ushort.MaxValue : value));
                for (int i = 0; i < this.FRAME_CNT; i++)
                {
                    var frameTypeIndElement = new FrameTypeIndElement();
                    frameTypeIndElement.Decode(frame, cursor, context, CHAN_SET_MASK);
                    collection.Add(frameTypeIndElement);
                }

                this.FrameTypeInd = new ReadOnlyCollection<FrameTypeIndElement>(collection);
            }
        }
        private byte m_chanSetMask;
        private ushort m_frameCnt;
        private byte m_lenPerFrame;
        /// <summary>
        /// CHAN_SET_MASK provides the bitmask for the channels that are present in this radio link.
        /// xxxx_CHAN_FCH
        /// xxxx_CHAN_SCH0
        /// xxxx_CHAN_SCH1
        /// xxxx_CHAN_DCCH
        /// xxxx_CHAN_PCSCH
        /// xxxx_CHAN_SCCCH
        /// </summary>
        public byte CHAN_SET_MASK
        {
            get { return this.m_chanSetMask; }
            internal set { this.m_chanSetMask = value; }
        }
        /// <summary>
        /// FRAME_CNT provides the number of FrameTypeInd received in this packet.Normally, it should be 1.
        /// </summary>
        public ushort FRAME_CNT
        {
            get { return this.m_frameCnt; }
            internal set { this.m_frameCnt = value; }
        }
        /// <summary>
        /// LEN_PER_FRAME provides the length in bytes of the parameters for the channels that are present in this radio link.This value allows this structure to be
        /// forward compatible if more parameters are added later.
        /// </summary>
        public byte LEN_PER_FRAME
        {
            get { return this.m_lenPerFrame; }
            internal set { this.m_lenPerFrame = value; }
        }
        /// <summary>
        /// The FrameTypeIndElement indicates the type of frame and the parameters for each of the channels that are present in this radio link.
        /// There should be only one instance of the FrameTypeInd Optional tag that encapsulates the tags for the channels that are present in this radio link.
        /// </summary>
        public ReadOnlyCollection<FrameTypeIndElement> FrameTypeInd
        {
            get
            {
                if (m_frameTypeInd == null)
                    m_frameTypeInd = new ReadOnlyCollection<FrameTypeIndElement>(new List<FrameTypeIndElement>());
                return m_frameTypeInd;
            }
            internal set { m_frameTypeInd = value; }
        }

        /// <summary>
        /// Empty constructor for class IeQ_LinkFrameTypes_SubRecord
        /// </summary>
        public IeQ_LinkFrameTypes_SubRecord()
        {
        }
    }
}
