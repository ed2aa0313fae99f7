using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Provides the signaling PDU logging on the uplink.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.QualcommRlcUlAmSignalingPduLog)]
    [ParentMessageAttribute(MessageIdentity.QualcommRlcUlAmSignalingPduLog, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("RLC UL AM Signaling PDU Log")]
    public class QualcommRlcUlAmSignalingPduLog : QualcommWcdmaLogrecordMessage
    {

        private ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel> m_ulRlcAmPdu_LogicChanArray;
        private byte m_NumEntUlAm;

        /// <summary>
        /// Identifies the incoming message as a QualcommRlcUlAmSignalingPduLog instance.
        /// </summary> 
        protected static new Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlcUlAmSignalingPduLog));
        }


        /// <summary>
        /// Constructs a QualcommRlcUlAmSignalingPduLog messages from a frame.
        /// </summary>
        /// <param name="identity">The current identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame data)
        {
            return new QualcommRlcUlAmSignalingPduLog(identity, data);
        }

        /// <summary>
        /// Constructs a QualcommRlcUlAmSignalingPduLog message from a frame.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame containing the log data.</param>
        protected QualcommRlcUlAmSignalingPduLog(MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }


        /// <summary>
        /// Number of logical channels (1 or more). Referred to as C-code number of entities in valid
        /// units in the UL_RLC_AM_PDU_LOG structure.
        /// </summary>
        public byte NumEntUlAm
        {
            get
            {
                return this.m_NumEntUlAm;
            }
            internal set
            {
                this.m_NumEntUlAm = value;
            }
        }

        /// <summary>
        /// Uplink RLC AM PDU Logical Channel.
        /// </summary>
        public ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel> UlRlcAmPdu_LogicChanArray
        {
            get
            {
                if (m_ulRlcAmPdu_LogicChanArray != null)
                {
                    return this.m_ulRlcAmPdu_LogicChanArray;
                }
                else
                {
                    this.m_ulRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel>(
                        new List<IeUlRlcAmPdu_LogicChannel>());
                    return this.m_ulRlcAmPdu_LogicChanArray;
                }
            }
            internal set
            {
                this.m_ulRlcAmPdu_LogicChanArray = value;
            }
        }


        /// <summary>
        /// Decodes a log packet (including the data of QualcommWcdmaLogrecordMessage) into ready to use components.
        /// </summary>
        /// <param name="frame">The frame containing the data to decode.</param>
        /// <param name="cursor">The cursor to use for decoding the frame.</param>
        /// <param name="context">The decoding context to use.</param>
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.NumEntUlAm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.NumEntUlAm > 5)
            {
                context.AddRangeFaultWarning("NumEntUlAm is illegal", this.NumEntUlAm, "NumEntUlAm", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            int size = this.NumEntUlAm;
            if (size > 5)
            {
                size = 5;
            }

            List<IeUlRlcAmPdu_LogicChannel> arrayList = new List<IeUlRlcAmPdu_LogicChannel>(size);
            for (int i = 0; i < 5 && i < this.NumEntUlAm; i++)
            {
                IeUlRlcAmPdu_LogicChannel ieObject = new IeUlRlcAmPdu_LogicChannel();
                ieObject.Decode(frame, cursor, context);
                arrayList.Add(ieObject);
            }
            this.UlRlcAmPdu_LogicChanArray = new ReadOnlyCollection<IeUlRlcAmPdu_LogicChannel>(arrayList);
        }


    }
}
