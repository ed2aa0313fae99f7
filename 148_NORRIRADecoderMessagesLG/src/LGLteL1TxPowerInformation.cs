using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.LG
{
    [DisplayName("LTE L1 Tx Power Information")]
    [MessageAttribute((MessageIdentity)43828)]
    [ParentMessageAttribute(45108, typeof(LGLogMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class LGLteL1TxPowerInformation : LGLogMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteL1TxPowerInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteL1TxPowerInformation(identity, data);
        }

        protected LGLteL1TxPowerInformation(MessageIdentity identity, Frame data): base(identity, data)
        {
        }

        /// <summary>
        /// Start Frame Number
        /// </summary>
        public UInt16 StartFrameNum
        {
            get { return m_StartFrameNum; }

            internal set { m_StartFrameNum = value; }
        }
        private UInt16 m_StartFrameNum;

        /// <summary>
        /// Start TTI Number
        /// </summary>
        public UInt16 StartTtiNum
        {
            get { return m_StartSlotNum; }

            internal set { m_StartSlotNum = value; }
        }
        private UInt16 m_StartSlotNum;

        public ReadOnlyCollection<IeTxPowerItem> Samples
        {
            get
            {
                if (m_samples == null)
                {
                    m_samples = new ReadOnlyCollection<IeTxPowerItem>(new List<IeTxPowerItem>());
                }
                return m_samples;
            }

            internal set { m_samples = value; }
        }
        private ReadOnlyCollection<IeTxPowerItem> m_samples;

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Decoder.Framework.DecoderContext context)
        {
            // Call base message decode
            base.DecodeMessage(frame, cursor, context);

            // decode attributes
             StartFrameNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
             StartTtiNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            List<IeTxPowerItem>  powers = new List<IeTxPowerItem>(100);

            for (int i = 0; i < 100; i++)
            {
                IeTxPowerItem txPower = new IeTxPowerItem();
                txPower.Decode(frame, cursor, context);
                powers.Add(txPower);
            }

            Samples = new ReadOnlyCollection<IeTxPowerItem>(powers);
        }
    }
}
