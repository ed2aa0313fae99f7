using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [MessageAttribute((MessageIdentity)42497)]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(1091, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [System.ComponentModel.DisplayName("LTE LAS L1 DCI")]
    public partial class TvpLteLasL1Dci : TvpMessage
    {
        private NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList m_optionalmcsUlDataList;

        private NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList m_optionalmcsDlDataList;

        private NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion m_optionaltpc1BitVersion;

        private NORRIRA.Decoder.Messages.BraneNia.IeTpc2BitsVersion m_optionaltpc2BitsVersion;

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasL1Dci));
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpLteLasL1Dci(identity, data);
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeMcsUlDataList
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList OptionalmcsUlDataList
        {
            get
            {
                return this.m_optionalmcsUlDataList;
            }

            internal set
            {
                this.m_optionalmcsUlDataList = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeMcsDlDataList
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList OptionalmcsDlDataList
        {
            get
            {
                return this.m_optionalmcsDlDataList;
            }

            internal set
            {
                this.m_optionalmcsDlDataList = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeTpc1BitVersion
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion Optionaltpc1BitVersion
        {
            get
            {
                return this.m_optionaltpc1BitVersion;
            }

            internal set
            {
                this.m_optionaltpc1BitVersion = value;
            }
        }

        /// <summary>
        /// Optional Field. Will only be set if field is present in message.
        /// Type: IeTpc2BitsVersion
        /// </summary>
        public NORRIRA.Decoder.Messages.BraneNia.IeTpc2BitsVersion Optionaltpc2BitsVersion
        {
            get
            {
                return this.m_optionaltpc2BitsVersion;
            }

            internal set
            {
                this.m_optionaltpc2BitsVersion = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool hasSeenPresenceBits = false;
            while ((!hasSeenPresenceBits))
            {
                if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(25))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList ieMcsUlDataList = new NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList();
                    ieMcsUlDataList.Decode(frame, cursor, context);
                    OptionalmcsUlDataList = ieMcsUlDataList;
                    continue;
                }

                if (((OptionalmcsDlDataList == null)
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(26)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList ieMcsDlDataList = new NORRIRA.Decoder.Messages.BraneNia.IeMcsDlDataList();
                    ieMcsDlDataList.Decode(frame, cursor, context);
                    OptionalmcsDlDataList = ieMcsDlDataList;
                    continue;
                }

                if (((Optionaltpc1BitVersion == null)
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(27)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion ieTpc1BitVersion = new NORRIRA.Decoder.Messages.BraneNia.IeTpc1BitVersion();
                    ieTpc1BitVersion.Decode(frame, cursor, context);
                    Optionaltpc1BitVersion = ieTpc1BitVersion;
                    continue;
                }

                if (((Optionaltpc2BitsVersion == null)
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, ((uint)(28)))))
                {
                    NORRIRA.Decoder.Messages.BraneNia.IeTpc2BitsVersion ieTpc2BitsVersion = new NORRIRA.Decoder.Messages.BraneNia.IeTpc2BitsVersion();
                    ieTpc2BitsVersion.Decode(frame, cursor, context);
                    Optionaltpc2BitsVersion = ieTpc2BitsVersion;
                    continue;
                }

                hasSeenPresenceBits = true;
            }
        }
    }
}
