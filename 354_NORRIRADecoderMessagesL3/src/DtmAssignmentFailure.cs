namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// 3GPP 44.018: 9.1.9 DTM Assignment Failure
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)1608)]
    [DisplayName("DTM Assignment Failure")]
    [Serializable]
    [ParentMessage(new byte[] { 
            6, 
            0, 
            72}, typeof(RrMessage))]  // Transauction(Mask=0x01,Type=0x01,ProtocolDiscriminator=0x06) and then MessageType=0x48
    //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.DtmAssignmentFailure
    public class DtmAssignmentFailure : RrMessage
    {
        #region Constructors and Destructors

        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The Manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>A Message or null.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(DtmAssignmentFailure));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>A Message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new DtmAssignmentFailure(identity, data);
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="DtmAssignmentFailure"/> class from being created.
        /// </summary>
        /// <remarks>
        /// Since messages are descendant from Message, this constructor should never be called, since
        /// the preferred method of creation is via the Identify and Create functions.
        /// </remarks>
        /// <param name="identity">the identity</param>
        /// <param name="data">the data</param>
        protected DtmAssignmentFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public Members

        /// <summary>
        /// Gets or sets the RrCause element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.RrCause
        public IeRrCause RrCause { get; internal set; }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Gets the Message Data
        /// </summary>
        /// <param name="frame">the data Frame</param>
        /// <param name="cursor">the Cursor</param>
        /// <param name="context">the decoding context</param>
        //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.DtmAssignmentFailure.DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            //// ******** Element: RrCause
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.RrCause.Decode
            IeRrCause rrCause = new IeRrCause();
            rrCause.Decode(frame, cursor, context);
            this.RrCause = rrCause;
        }
        #endregion
    }
}
