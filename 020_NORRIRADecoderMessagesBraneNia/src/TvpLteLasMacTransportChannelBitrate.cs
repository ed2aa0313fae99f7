using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// E-MAC Transport Channel Bitrate
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"E-MAC Transport Channel Bitrate")]
    [MessageAttribute((MessageIdentity)42533)]
    [ParentMessageAttribute(1027, typeof(TvpMessage))]
    public class TvpLteLasMacTransportChannelBitrate : TvpMessage
    {
        private IeCollectionTime m_optionalcollectionTime;

        private IeTrChBitrate m_optionaltrChBitrate;

        private IeDorbeTraBitrate m_optionalmacUlBitrate;

        private IeMacDlBitrate m_optionalmacDlBitrate;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteLasMacTransportChannelBitrate));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpLteLasMacTransportChannelBitrate(identity, data);
        }

        protected TvpLteLasMacTransportChannelBitrate(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        public IeCollectionTime OptionalcollectionTime
        {
            get
            {
                return m_optionalcollectionTime;
            }
            internal set
            {
                m_optionalcollectionTime = value;
            }
        }

        public IeTrChBitrate OptionaltrChBitrate
        {
            get
            {
                return m_optionaltrChBitrate;
            }
            internal set
            {
                m_optionaltrChBitrate = value;
            }
        }

        public IeDorbeTraBitrate OptionalmacUlBitrate
        {
            get
            {
                return m_optionalmacUlBitrate;
            }
            internal set
            {
                m_optionalmacUlBitrate = value;
            }
        }

        public IeMacDlBitrate OptionalmacDlBitrate
        {
            get
            {
                return m_optionalmacDlBitrate;
            }
            internal set
            {
                m_optionalmacDlBitrate = value;
            }
        }

        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            while (!done)
            {
                if (OptionalcollectionTime == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
                {
                    IeCollectionTime collectionTime = new IeCollectionTime();
                    collectionTime.Decode(frame, cursor, context);
                    OptionalcollectionTime = collectionTime;
                }
                else if (OptionaltrChBitrate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
                {
                    IeTrChBitrate trChBitrate = new IeTrChBitrate();
                    trChBitrate.Decode(frame, cursor, context);
                    OptionaltrChBitrate = trChBitrate;
                }
                else if (OptionalmacUlBitrate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
                {
                    IeDorbeTraBitrate dorbeTraBitrate = new IeDorbeTraBitrate();
                    dorbeTraBitrate.Decode(frame, cursor, context);
                    OptionalmacUlBitrate = dorbeTraBitrate;
                }
                else if (OptionalmacDlBitrate == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11u))
                {
                    IeMacDlBitrate macDlBitrate = new IeMacDlBitrate();
                    macDlBitrate.Decode(frame, cursor, context);
                    OptionalmacDlBitrate = macDlBitrate;
                }
                else
                {
                    done = true;
                }
            }
        }
    }
}
