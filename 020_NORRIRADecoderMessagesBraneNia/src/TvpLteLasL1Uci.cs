using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(1090, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessageAttribute((MessageIdentity)42501)]
    [System.ComponentModel.DisplayName("LTE LAS L1 UCI")]
    public class TvpLteLasL1Uci : TvpMessage
    {
        private NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo m_optionalttiInfo;

        private NORRIRA.Decoder.Messages.BraneNia.IePhyParams m_optionalphyParams;

        private NORRIRA.Decoder.Messages.BraneNia.IeUlInfo m_optionalulInfo;

        private NORRIRA.Decoder.Messages.BraneNia.IeDlInfo m_optionaldlInfo;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1Uci));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpLteLasL1Uci(identity, data);
        }

        protected TvpLteLasL1Uci(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeTtiInfo
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo OptionalttiInfo
        {
            get
            {
                return this.m_optionalttiInfo;
            }

            internal set
            {
                this.m_optionalttiInfo = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IePhyParams
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IePhyParams OptionalphyParams
        {
            get
            {
                return this.m_optionalphyParams;
            }

            internal set
            {
                this.m_optionalphyParams = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeUlInfo
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeUlInfo OptionalulInfo
        {
            get
            {
                return this.m_optionalulInfo;
            }

            internal set
            {
                this.m_optionalulInfo = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeDlInfo
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeDlInfo OptionaldlInfo
        {
            get
            {
                return this.m_optionaldlInfo;
            }

            internal set
            {
                this.m_optionaldlInfo = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool hasSeenPresenceBits = false;
            while ((!hasSeenPresenceBits))
            {
                if (((OptionalttiInfo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(38)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo ieTtiInfo = new NORRIRA.Decoder.Messages.BraneNia.IeTtiInfo();
                    ieTtiInfo.Decode(frame, cursor, context);
                    OptionalttiInfo = ieTtiInfo;
                    continue;
                }

                if (((OptionalphyParams == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(37)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IePhyParams iePhyParams = new NORRIRA.Decoder.Messages.BraneNia.IePhyParams();
                    iePhyParams.Decode(frame, cursor, context);
                    OptionalphyParams = iePhyParams;
                    continue;
                }

                if (((OptionalulInfo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(36)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeUlInfo ieUlInfo = new NORRIRA.Decoder.Messages.BraneNia.IeUlInfo();
                    ieUlInfo.Decode(frame, cursor, context);
                    OptionalulInfo = ieUlInfo;
                    continue;
                }

                if (((OptionaldlInfo == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(35)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeDlInfo ieDlInfo = new NORRIRA.Decoder.Messages.BraneNia.IeDlInfo();
                    ieDlInfo.Decode(frame, cursor, context);
                    OptionaldlInfo = ieDlInfo;
                    continue;
                }

                hasSeenPresenceBits = true;
            }
        }
    }
}
