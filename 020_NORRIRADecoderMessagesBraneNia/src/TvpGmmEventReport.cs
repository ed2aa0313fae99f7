using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;


namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region TvpGmmEventReport
    /// <summary>
    /// This class defines the implementation of the 
    /// NORRIRA.Decoder.Messages.BraneNia.TvpGmmEventReport message.
    /// </summary>
    [DisplayName("GMM Event Report"), MessageAttribute((MessageIdentity)41995),
    GeneratedCode("EMPSL", "2.0 (C#.NET)"),
    ParentMessageAttribute(355, typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [Serializable()]
    public class TvpGmmEventReport : TvpMessage
    {
        #region Attributes
        private IeTvpGmmTimer m_optional_gmm_timer;
        private IeTvpGmmCause m_optional_gmm_cause;
        #endregion

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpGmmEventReport message.
        /// </summary>
        protected new static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpGmmEventReport));
        }

        /// <summary>
        /// This method is used to create an instance of the
        /// NORRIRA.Decoder.Messages.BraneNia.TvpGmmEventReport message.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpGmmEventReport(identity, data);
        }

        /// <summary>
        /// This constructor needs to exist, and has to have this exact parameter list.
        /// It is used via reflection to create the object.
        /// The identity is passed along to the parent constructor so
        /// that the identity of exactly this class can be stored. The
        /// data is then passed so that the data part starts at a byte boundary.
        /// </summary>
        protected TvpGmmEventReport(
            MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region optional_gmm_timer
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_gmm_timer" element.
        /// </summary>
        public IeTvpGmmTimer OptionalgmmTimer
        {
            get
            {
                return this.m_optional_gmm_timer;
            }
            internal set
            {
                this.m_optional_gmm_timer = value;
            }
        }
        #endregion

        #region optional_gmm_cause
        /// <summary>
        /// Defines the implementation of the 
        /// "optional_gmm_cause" element.
        /// </summary>
        public IeTvpGmmCause OptionalgmmCause
        {
            get
            {
                return this.m_optional_gmm_cause;
            }
            internal set
            {
                this.m_optional_gmm_cause = value;
            }
        }
        #endregion

        #region decoding
        /// <summary>
        /// This method is used to decode the message data.
        /// </summary>
        internal protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); // always decode the parent message first

            bool _decodingFailed = false;
            while (!_decodingFailed)
            {
                if (this.OptionalgmmTimer == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x1))
                {
                    IeTvpGmmTimer _gmmTimer = new IeTvpGmmTimer();
                    _gmmTimer.Decode(frame, cursor, context);
                    this.OptionalgmmTimer = _gmmTimer;
                }
                else if (this.OptionalgmmCause == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x2))
                {
                    IeTvpGmmCause _gmmCause = new IeTvpGmmCause();
                    _gmmCause.Decode(frame, cursor, context);
                    this.OptionalgmmCause = _gmmCause;
                }
                else
                {
                    _decodingFailed = true;
                }
            }
        }
        #endregion
    }
    #endregion
}
