namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Decoded LTE CAS ESM Event message.
    /// </summary>
    [Message(MessageIdentity.TvpLteCasEsmEvent)]
    [ParentMessage(1362, typeof(TvpMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE CAS ESM Event")]
    public class TvpLteCasEsmEvent : TvpMessage
    {
        #region Private Fields
		// Optional Members

        /// <summary>
        /// The iesmCause field
        /// </summary>
        private IeUmtsSMCause iesmCause;

        /// <summary>
        /// The iecauseUL field
        /// </summary>
        private IeEsmCauseUL iecauseUL;

        /// <summary>
        /// The iet34xxTimeout field
        /// </summary>
        private IeT34xxTimeout iet34xxTimeout;

        /// <summary>
        /// The ien34xxCountdown field
        /// </summary>
        private IeN34xxCountdown ien34xxCountdown;
        #endregion
        #region Private Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            #pragma warning disable
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLteCasEsmEvent));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            #pragma warning disable
            return new TvpLteCasEsmEvent(identity, data);
        }

        protected TvpLteCasEsmEvent(MessageIdentity identity, Frame data) : base(identity, data)
        {
            #pragma warning disable
        }
        #endregion
        #region Public Properties
        public IeUmtsSMCause OptionalsmCause
        {
            #pragma warning disable
            get
            {
                return this.iesmCause;
            }
            internal set
            {
                #pragma warning disable
                this.iesmCause = value;
            }
        }
        public IeEsmCauseUL OptionalesmCauseUL
        {
            #pragma warning disable
            get
            {
                return this.iecauseUL;
            }
            internal set
            {
                #pragma warning disable
                this.iecauseUL = value;
            }
        }
        public IeT34xxTimeout Optionalt34xxTimeout
        {
            #pragma warning disable
            get
            {
                return this.iet34xxTimeout;
            }
            internal set
            {
                #pragma warning disable
                this.iet34xxTimeout = value;
            }
        }
        public IeN34xxCountdown Optionaln34xxCountdown
        {
            #pragma warning disable
            get
            {
                return this.ien34xxCountdown;
            }
            internal set
            {
                #pragma warning disable
                this.ien34xxCountdown = value;
            }
        }
        #endregion
        #region Protected Internal Methods for message decoding
        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable
            base.DecodeMessage(frame, cursor, context);
            bool isComplete = false;
            while (!isComplete)
            {
                if (OptionalsmCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0))
                {
                    this.iesmCause = new IeUmtsSMCause();
                    this.iesmCause.Decode(frame, cursor, context);
                    continue;
                }
                else if (OptionalesmCauseUL == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    IeEsmCauseUL iecauseUL = new IeEsmCauseUL();
                    iecauseUL.Decode(frame, cursor, context);
                    OptionalesmCauseUL = iecauseUL;
                    continue;

                }
                else if (Optionalt34xxTimeout == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    IeT34xxTimeout iet34xxTimeout = new IeT34xxTimeout();
                    iet34xxTimeout.Decode(frame, cursor, context);
                    Optionalt34xxTimeout = iet34xxTimeout;
                    continue;

                }
                else if (Optionaln34xxCountdown == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    IeN34xxCountdown ien34xxCountdown = new IeN34xxCountdown();
                    ien34xxCountdown.Decode(frame, cursor, context);
                    Optionaln34xxCountdown = ien34xxCountdown;
                    continue;

                }
                else
                {
                    isComplete = true;
                }
            }
        }
        #endregion
    }
}
