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
        MessageIdentity.EPS_RRC_EPS_RRC_CSFB_PARAMETERS_RESPONSE_CDMA2000)]
    [ParentMessage(
        (Int32)EpsRrcDownlinkDcchMessageTypes.CsfbParametersResponseCDMA2000,
        typeof(EpsRrcDcchDownlinkMessage))]
    [GeneratedCode(
        "EMPSL", "2.0 (C#.NET)")]
    [DisplayName(
        "CSFB Parameters Response CDMA2000 (DL-DCCH)")]
    public class EpsCsfbParametersResponseCdma2000 : EpsRrcDcchDownlinkMessage
    {
        private IeRRC_TransactionIdentifier rrcTransactionIdentifier;
        private Byte choice2;
        private IeCSFBParametersResponseCDMA2000_r8_IEs optionalcsfbParametersResponseCDMA2000_r8;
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
                typeof(EpsCsfbParametersResponseCdma2000));
        }

        protected new
        static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new EpsCsfbParametersResponseCdma2000(
                identity,
                data);
        }

        protected
        EpsCsfbParametersResponseCdma2000(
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
        /// Field optionalcsfbParametersResponseCDMA2000-r8.
        /// </summary>
        public IeCSFBParametersResponseCDMA2000_r8_IEs OptionalcsfbParametersResponseCDMA2000_r8
        {
            get
            {
                return
                    this.optionalcsfbParametersResponseCDMA2000_r8;
            }
            internal set
            {
                this.optionalcsfbParametersResponseCDMA2000_r8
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
        /// Scope EPS_RRC::EPS_RRC::CsfbParametersResponseCDMA2000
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
            IeRRC_TransactionIdentifier rrc_TransactionIdentifier1
                = new IeRRC_TransactionIdentifier();
            rrc_TransactionIdentifier1.Decode(
                frame,
                cursor,
                context);
            this.rrc_TransactionIdentifier
                = rrc_TransactionIdentifier1;
            this._choice_2
                = (Byte)DataBitConverter.ToUInt32BigEndian(
                        frame.Data,
                        cursor,
                        1);
            switch (this._choice_2)
            {
            case 0:
                IeCSFBParametersResponseCDMA2000_r8_IEs optionalcsfbParametersResponseCDMA2000_r81 = new IeCSFBParametersResponseCDMA2000_r8_IEs();
                optionalcsfbParametersResponseCDMA2000_r81.Decode(
                        frame,
                        cursor,
                        context);
                this.OptionalcsfbParametersResponseCDMA2000_r8 = optionalcsfbParametersResponseCDMA2000_r81;
                break;
            case 1:
                TagcriticalExtensionsFuture optionalcriticalExtensionsFuture2 = new TagcriticalExtensionsFuture();
                optionalcriticalExtensionsFuture2.Decode(
                        frame,
                        cursor,
                        context);
                this.OptionalcriticalExtensionsFuture = optionalcriticalExtensionsFuture2;
                break;
            default:
                break;
            }
        }
    }
}
