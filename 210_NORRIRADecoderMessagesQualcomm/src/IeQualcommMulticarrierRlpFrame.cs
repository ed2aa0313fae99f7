using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Indication Element description :
    /// 
    /// This message is sent when a complete RLP frame has been received without error on the indicated link.
    /// 
    /// Information taken from : SDR - SAMCV-SAMCV - Revision A.0 (NDA)
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommMulticarrierRlpFrame
    {
        #region TagIS_PARTIAL_FRAME
        /// <summary>
        /// This tag contains the frame payload for a partial frame.Determination of partial frame occurs by checking for the address field
        /// (bits 6-4) in the received frame being set to 001.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIS_PARTIAL_FRAME
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort partialFrameLength)
            {
                int value = partialFrameLength;
                var collection = new List<byte>(((value >= ushort.MaxValue) ? ushort.MaxValue : value));
                for (int i = 0; i < partialFrameLength; i++)
                    collection.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                this.FramePayLoad = new ReadOnlyCollection<byte>(collection);
            }
            private ReadOnlyCollection<byte> m_framePayLoad;
            /// <summary>
            /// The RLP frame payload for the partial frame that was indicated.
            /// </summary>
            public ReadOnlyCollection<byte> FramePayLoad
            {
                get
                {
                    if (m_framePayLoad == null)
                        m_framePayLoad = new ReadOnlyCollection<byte>(new List<byte>());
                    return m_framePayLoad;
                }
                internal set { m_framePayLoad = value; }
            }
        }
        #endregion

        #region TagNOT_PARTIAL_FRAME
        /// <summary>
        /// This tag contains the frame payload for a complete frame.Determination of complete frame occurs by checking for the address field (bits 6-4)
        /// in the received frame being set to 000.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOT_PARTIAL_FRAME
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort FrameLen)
            {
                int value = FrameLen;
                var collection = new List<byte>(((value >= ushort.MaxValue) ? ushort.MaxValue : value));
                for (int i = 0; i < FrameLen; i++)
                    collection.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

                this.FramePayLoad = new ReadOnlyCollection<byte>(collection);
            }
            private ReadOnlyCollection<byte> m_framePayLoad;
            /// <summary>
            /// The RLP frame payload for the complete frame that was received.
            /// </summary>
            public ReadOnlyCollection<byte> FramePayLoad
            {
                get
                {
                    if (m_framePayLoad == null)
                        m_framePayLoad = new ReadOnlyCollection<byte>(new List<byte>());
                    return m_framePayLoad;
                }
                internal set { m_framePayLoad = value; }
            }
        }
        #endregion

        private ushort m_frameLen;
        private ushort m_timeRef;
        private byte m_schedulerGroup;
        private byte m_linkId;
        private IeQualcommMulticarrierRlpFrame.TagIS_PARTIAL_FRAME m_optionalIsPartialFrame;
        private IeQualcommMulticarrierRlpFrame.TagNOT_PARTIAL_FRAME m_optionalNotPartialFrame;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort partialFrameLength)
        {
            this.FrameLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TimeRef = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.schedulerGroup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.LinkId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (partialFrameLength > 0)
            {
                var optionalIS_PARTIAL_FRAME = new IeQualcommMulticarrierRlpFrame.TagIS_PARTIAL_FRAME();
                optionalIS_PARTIAL_FRAME.Decode(frame, cursor, context, partialFrameLength);
                this.OptionalIS_PARTIAL_FRAME = optionalIS_PARTIAL_FRAME;
            }
            else
            {
                var optionalNOT_PARTIAL_FRAME = new IeQualcommMulticarrierRlpFrame.TagNOT_PARTIAL_FRAME();
                optionalNOT_PARTIAL_FRAME.Decode(frame, cursor, context, FrameLen);
                this.OptionalNOT_PARTIAL_FRAME = optionalNOT_PARTIAL_FRAME;
            }
        }
        /// <summary>
        /// The length of the RLP frame received.
        /// </summary>
        public ushort FrameLen
        {
            get { return this.m_frameLen; }
            internal set { this.m_frameLen = value; }
        }
        /// <summary>
        /// Timestamp: Upper 16 bits are the frame number, lower 3 bits for the slot number within the frame.
        /// 
        /// The time reference lower 13 bits will be transmitted along with the DEC_RLP_FRAME_IND.
        /// </summary>
        public ushort TimeRef
        {
            get { return this.m_timeRef; }
            internal set { this.m_timeRef = value; }
        }
        /// <summary>
        /// Group to which the link is assigned.(0-11).
        /// </summary>
        public byte schedulerGroup
        {
            get { return this.m_schedulerGroup; }
            internal set { this.m_schedulerGroup = value; }
        }
        /// <summary>
        /// The Link Id associated with the RLP frame received.
        /// </summary>
        public byte LinkId
        {
            get { return this.m_linkId; }
            internal set { this.m_linkId = value; }
        }
        /// <summary>
        /// Optional Tag IS_PARTIAL_FRAME present if bit 4 of LINK_ID is set.Indicates that the message contains a partial RLP frame with
        /// extended address extension bit equal to 1.All other bits of LINK_ID (bits 0, 1, 2,3 and 5-7) are reserved and expected to be
        /// set to 0, otherwise, a parameter error message is generated.
        /// </summary>
        public IeQualcommMulticarrierRlpFrame.TagIS_PARTIAL_FRAME OptionalIS_PARTIAL_FRAME
        {
            get { return this.m_optionalIsPartialFrame; }
            internal set { this.m_optionalIsPartialFrame = value; }
        }
        /// <summary>
        /// Optional Tag NOT_PARTIAL_FRAME present if bit 4 of LINK_ID is NOT set.Indicates that the message contains a complete RLP frame with
        /// extended address extension bit equal to 0.All other bits of LINK_ID (bits 0, 1, 2, 3 and 5-7) are reserved and expected to be
        /// set to 0, otherwise, a parameter error message is generated.
        /// </summary>
        public IeQualcommMulticarrierRlpFrame.TagNOT_PARTIAL_FRAME OptionalNOT_PARTIAL_FRAME
        {
            get { return this.m_optionalNotPartialFrame; }
            internal set { this.m_optionalNotPartialFrame = value; }
        }

        /// <summary>
        /// Empty constructor for class IeQualcommMulticarrierRlpFrame
        /// </summary>
        public IeQualcommMulticarrierRlpFrame()
        {
        }
    }
}
