using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(4140, typeof(QualcommCdmaLogrecordMessage))]
    [Message(MessageIdentity.Messsage26924)]
    [Serializable]
    [DisplayName("Reverse Power Control Ver1")]
    public class QualcommReversePowerControlObsolete : QualcommCdmaLogrecordMessage
    {

        private ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecords> m_q_ReversePowerControlObsolete_SubRecords = null;
        private byte frameOffset;
        private byte bandClass;
        private IeReverseChannelRadioConfiguration reverseChannelRadioConfig;
        private byte pilotGatingRate;
        private byte stepSize;
        private byte subRecordCount;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommReversePowerControlObsolete));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommReversePowerControlObsolete(identity, data);
        }

        protected QualcommReversePowerControlObsolete(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte FRAME_OFFSET
        {
            get
            {
                return frameOffset;
            }
            internal set
            {
                frameOffset = value;
            }
        }

        public byte BAND_CLASS
        {
            get
            {
                return bandClass;
            }
            internal set
            {
                bandClass = value;
            }
        }

        public IeReverseChannelRadioConfiguration REV_CH_RC
        {
            get
            {
                return reverseChannelRadioConfig;
            }
            internal set
            {
                reverseChannelRadioConfig = value;
            }
        }

        public byte PILOT_GATING_RATE
        {
            get
            {
                return pilotGatingRate;
            }
            internal set
            {
                pilotGatingRate = value;
            }
        }

        public byte STEP_SIZE
        {
            get
            {
                return stepSize;
            }
            internal set
            {
                stepSize = value;
            }
        }

        public byte SUB_RECORD_CNT
        {
            get
            {
                return subRecordCount;
            }
            internal set
            {
                subRecordCount = value;
            }
        }

        public ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecords> Q_ReversePowerControlObsolete_SubRecords
        {
            get
            {
                return m_q_ReversePowerControlObsolete_SubRecords ?? (m_q_ReversePowerControlObsolete_SubRecords = new ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecords>(new List<IeQ_ReversePowerControlObsolete_SubRecords>()));
            }
            internal set
            {
                m_q_ReversePowerControlObsolete_SubRecords = value;
            }
        }

        /// <summary>
        /// Decodes the specified frame.
        /// </summary>
        /// <param name="frame">The DataFrame that holds the packet data.</param>
        /// <param name="cursor">The current offset in the message.</param>
        /// <param name="context">The context that the decoder shall be decoded with.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.FRAME_OFFSET = frame.Data.ToByteLittleEndian(cursor);
            this.BAND_CLASS = frame.Data.ToByteLittleEndian(cursor);
            IeReverseChannelRadioConfiguration reverseChannelRadioConfiguration = new IeReverseChannelRadioConfiguration();
            reverseChannelRadioConfiguration.Decode(frame, cursor, context);
            this.REV_CH_RC = reverseChannelRadioConfiguration;
            this.PILOT_GATING_RATE = frame.Data.ToByteLittleEndian(cursor);
            this.STEP_SIZE = frame.Data.ToByteLittleEndian(cursor);
            this.SUB_RECORD_CNT = frame.Data.ToByteLittleEndian(cursor);
            List<IeQ_ReversePowerControlObsolete_SubRecords> qReversePowerControlObsoleteSubRecordsList = new List<IeQ_ReversePowerControlObsolete_SubRecords>(this.SUB_RECORD_CNT <= 256 ? (int)this.SUB_RECORD_CNT : 256);
            for (int index = 0; index < (int)this.SUB_RECORD_CNT && index < 256; ++index)
            {
                IeQ_ReversePowerControlObsolete_SubRecords subRecords = new IeQ_ReversePowerControlObsolete_SubRecords();
                subRecords.Decode(frame, cursor, context, this.BAND_CLASS);
                qReversePowerControlObsoleteSubRecordsList.Add(subRecords);
            }
            this.Q_ReversePowerControlObsolete_SubRecords = new ReadOnlyCollection<IeQ_ReversePowerControlObsolete_SubRecords>((IList<IeQ_ReversePowerControlObsolete_SubRecords>)qReversePowerControlObsoleteSubRecordsList);
        }

    }
}
