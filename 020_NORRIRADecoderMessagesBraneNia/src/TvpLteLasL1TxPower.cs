using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.ComponentModel.DisplayName("LTE LAS L1 Tx Power")]
    [ParentMessageAttribute(1040, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessageAttribute((MessageIdentity)42500)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TvpLteLasL1TxPower : TvpMessage
    {
        private NORRIRA.Decoder.Messages.BraneNia.IeTxPower m_optionaltxPower;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1TxPower));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpLteLasL1TxPower(identity, data);
        }

        protected TvpLteLasL1TxPower(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeTxPower
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeTxPower OptionaltxPower
        {
            get
            {
                return this.m_optionaltxPower;
            }

            internal set
            {
                this.m_optionaltxPower = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool hasSeenPresenceBits = false;
            while ((!hasSeenPresenceBits))
            {
                if (((OptionaltxPower == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(32)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeTxPower ieTxPower = new NORRIRA.Decoder.Messages.BraneNia.IeTxPower();
                    ieTxPower.Decode(frame, cursor, context);
                    OptionaltxPower = ieTxPower;
                    continue;
                }

                hasSeenPresenceBits = true;
            }
        }
    }
}
