using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [MessageAttribute(
        MessageIdentity.EPS_RRC_EPS_RRC_RRC_CONNECTION_REESTABLISHMENT_COMPLETE)]
    [ParentMessage(
        (Int32)EpsRrcUplinkDcchMessageTypes.RRCConnectionReestablishmentComplete,
        typeof(EpsRrcDcchUplinkMessage))]
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    [DisplayName(
        "RRC Connection Reestablishment Complete (UL-DCCH)")]
    public class EpsRrcConnectionReestablishmentComplete : EpsRrcDcchUplinkMessage
    {
        private IeRRC_TransactionIdentifier rrcTransactionIdentifier;
        private Byte choice2;
        private IeRRCConnectionReestablishmentComplete_r8_IEs optionalrrcConnectionReestablishmentComplete_r8;
        private TagcriticalExtensionsFuture optionalcriticalExtensionsFuture;

        protected new
        static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(
                manager,
                data,
                typeof(EpsRrcConnectionReestablishmentComplete));
        }

        protected new
        static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new EpsRrcConnectionReestablishmentComplete(
                identity,
                data);
        }

        protected
        EpsRrcConnectionReestablishmentComplete(
            MessageIdentity identity,
            Frame data)
            : base(
                identity,
                data)
        {
        }

        /// <summary>
        /// Field rrc_TransactionIdentifier.
        /// </summary>
        public IeRRC_TransactionIdentifier rrc_TransactionIdentifier
        {
            get
            {
                return
                    this.rrcTransactionIdentifier;
            }
            internal set
            {
                this.rrcTransactionIdentifier
                    = value;
            }
        }
        /// <summary>
        /// Field _choice_2.
        /// </summary>
        public Byte _choice_2
        {
            get
            {
                return
                    this.choice2;
            }
            internal set
            {
                this.choice2
                    = value;
            }
        }
        /// <summary>
        /// Field optionalrrcConnectionReestablishmentComplete-r8.
        /// </summary>
        public IeRRCConnectionReestablishmentComplete_r8_IEs OptionalrrcConnectionReestablishmentComplete_r8
        {
            get
            {
                return
                    this.optionalrrcConnectionReestablishmentComplete_r8;
            }
            internal set
            {
                this.optionalrrcConnectionReestablishmentComplete_r8
                    = value;
            }
        }
        /// <summary>
        /// Field optionalcriticalExtensionsFuture.
        /// </summary>
        public TagcriticalExtensionsFuture OptionalcriticalExtensionsFuture
        {
            get
            {
                return
                    this.optionalcriticalExtensionsFuture;
            }
            internal set
            {
                this.optionalcriticalExtensionsFuture
                    = value;
            }
        }

        /// <summary>
        /// Scope EPS_RRC::EPS_RRC::RRCConnectionReestablishmentComplete
        /// </summary>
        [Serializable()]
        [GeneratedCode(
            "EMPSL", "2.0 (C#.NET)")]
        public class TagcriticalExtensionsFuture
        {
            /// <summary>
            /// Default decode method.
            /// </summary>
            /// <param name="frame">Input data frame.</param>
            /// <param name="cursor">Frame position cursor.</param>
            /// <param name="context">Decoder context.</param>
            public
            void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
            {
            }
        }

        /// <summary>
        /// Specific decode method.
        /// </summary>
        /// <param name="frame">Input data frame.</param>
        /// <param name="cursor">Frame position cursor.</param>
        /// <param name="context">Decoder context.</param>
        protected override
        void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(
                frame,
                cursor,
                context);
            IeRRC_TransactionIdentifier rrc_TransactionIdentifier2
                = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier2.Decode(
                frame,
                cursor,
                context);
            this.rrc_TransactionIdentifier
                = rrc_TransactionIdentifier2;
            this._choice_2
                = (Byte)DataBitConverter.ToUInt32BigEndian(
                        frame.Data,
                        cursor,
                        1);
            switch (this._choice_2)
            {
            case 0:
                IeRRCConnectionReestablishmentComplete_r8_IEs optionalrrcConnectionReestablishmentComplete_r81 = new IeRRCConnectionReestablishmentComplete_r8_IEs();
                optionalrrcConnectionReestablishmentComplete_r81.Decode(
                        frame,
                        cursor,
                        context);
                this.OptionalrrcConnectionReestablishmentComplete_r8 = optionalrrcConnectionReestablishmentComplete_r81;
                break;
            case 1:
                TagcriticalExtensionsFuture optionalcriticalExtensionsFuture3 = new TagcriticalExtensionsFuture();
                optionalcriticalExtensionsFuture3.Decode(
                        frame,
                        cursor,
                        context);
                this.OptionalcriticalExtensionsFuture = optionalcriticalExtensionsFuture3;
                break;
            default:
                break;
            }
        }
    }
}
