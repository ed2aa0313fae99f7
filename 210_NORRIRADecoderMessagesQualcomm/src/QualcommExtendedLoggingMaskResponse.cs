namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    #region Class QualcommExtendedLoggingMaskResponse ...

    /// <summary>
    /// Response to an extended logging mask request.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommExtendedLoggingMaskResponseMessage)]
    [ParentMessage((Byte)93, typeof(QualcommDiagnosticsResponseMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Extended Logging Mask")]
    [Serializable]
    public class QualcommExtendedLoggingMaskResponse : QualcommDiagnosticsResponseMessage
    {
        #region Properties

        /// <summary>
        /// Gets a value indicating whether the message is internal.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        #endregion Properties

        #region Methods

        #region Static methods

        /// <summary>[INTERNAL] Method called by the decoder to identify a message</summary>
        /// <param name="manager">The hierarchy manager associated with the decoder.</param>
        /// <param name="cursor">The current position in the data associated with the decoder.</param>
        /// <param name="data">The data frame associated with the decoder.</param>
        /// <param name="context">The message identification context associated with the decoder.</param>
        /// <returns>The identified message object.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommExtendedLoggingMaskResponse));
        }

        /// <summary> Method called by factory to create incoming message</summary>
        /// <param name="identity">Message resource indetity.</param>
        /// <param name="data">Message data in frame to identify from.</param>
        /// <returns>Message object if identified, otherwise null</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommExtendedLoggingMaskResponse(identity, data);
        }

        #endregion Static methods

        #region Constructor

        /// <summary>Default constructor for apply inheritance</summary>
        /// <param name="identity">Message resource indetity.</param>
        /// <param name="data">Message data in frame to decode from.</param>
        protected QualcommExtendedLoggingMaskResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion Constructor

        #region Method - DecodeMessage

        /// <summary>Core message decoding instructions</summary>
        /// <param name="frame">DataFrame associated with the decoder.</param>
        /// <param name="cursor">Current cursor position in the data.</param>
        /// <param name="context">Decoding context associated with the decoder.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

        #endregion Method - DecodeMessage

        #endregion Methods
    }

    #endregion Class QualcommExtendedLoggingMaskResponse ...
}
