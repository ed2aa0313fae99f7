using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// Defines polling information between RRC layer and MAC layer.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePollingInfo
    {
        private byte m_timerPollProhibit;
        /// <summary>
        /// DL prohibit polling timer.
        /// </summary>
        /// <value>DL prohibit polling timer.</value>
        public byte timerPollProhibit
        {
            get
            {
                return this.m_timerPollProhibit;
            }
            internal set
            {
                this.m_timerPollProhibit = value;
                return;
            }
        }
        private byte m_timerPoll;
        /// <summary>
        /// The number of poll.
        /// </summary>
        /// <value>The number of poll.</value>
        public byte timerPoll
        {
            get
            {
                return this.m_timerPoll;
            }
            internal set
            {
                this.m_timerPoll = value;
                return;
            }
        }
        private byte m_pollPdu;
        /// <summary>
        /// The PDU number of poll before new transmission.
        /// </summary>
        /// <value>The PDU number of poll.</value>
        public byte pollPdu
        {
            get
            {
                return this.m_pollPdu;
            }
            internal set
            {
                this.m_pollPdu = value;
                return;
            }
        }
        private byte m_pollSdu;
        /// <summary>
        /// The SDU number of poll.
        /// </summary>
        /// <value>The SDU number of poll.</value>
        public byte pollSdu
        {
            get
            {
                return this.m_pollSdu;
            }
            internal set
            {
                this.m_pollSdu = value;
                return;
            }
        }
        private byte m_lastTransmissionPduPoll;
        /// <summary>
        /// The retransmission PDU number of poll.
        /// </summary>
        /// <value>1/2/5/7/10/15/20/25.</value>
        public byte lastTransmissionPduPoll
        {
            get
            {
                return this.m_lastTransmissionPduPoll;
            }
            internal set
            {
                this.m_lastTransmissionPduPoll = value;
                return;
            }
        }
        private byte m_lastRetransmissionPduPoll;
        /// <summary>
        /// The window of PDU number of poll.
        /// </summary>
        /// <value> 6/8/11/14/17/19/22/24.</value>
        public byte lastRetransmissionPduPoll
        {
            get
            {
                return this.m_lastRetransmissionPduPoll;
            }
            internal set
            {
                this.m_lastRetransmissionPduPoll = value;
                return;
            }
        }
        private byte m_pollWindow;
        /// <summary>
        /// When retransmission, the object of PMC polling is revised. Actual value is 2 of the present value.
        /// </summary>
        /// <value> 6/8/11/14/17/19/22/24.</value>
        public byte pollWindow
        {
            get
            {
                return this.m_pollWindow;
            }
            internal set
            {
                this.m_pollWindow = value;
                return;
            }
        }
        private byte m_timerPollPeriodic;
        /// <summary>
        /// The periodic polling timer.
        /// </summary>
        /// <value>6  + value*1 mseconds.</value>
        public byte timerPollPeriodic
        {
            get
            {
                return this.m_timerPollPeriodic;
            }
            internal set
            {
                this.m_timerPollPeriodic = value;
                return;
            }
        }
        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        public void Decode(DataFrame frame,Cursor cursor,DecoderContext context)
        {
            timerPollProhibit = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            timerPoll = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            pollPdu = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            pollSdu = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            lastTransmissionPduPoll = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            lastRetransmissionPduPoll = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            pollWindow = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            timerPollPeriodic = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
