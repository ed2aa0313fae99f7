namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Represents decoded information about diagnostics response contents for
    /// a Qualcomm Status message.
    /// </summary>
    [ParentMessageAttribute(0x0C, typeof(QualcommDiagnosticsResponseMessage))]
    [MessageAttribute(MessageIdentity.QualcommStatus)]
    [DisplayName("Status")]
    [MessagePathAttribute("Mode Reports;Qualcomm;CDMA-1xEVDO")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class QualcommStatusResponse : QualcommDiagnosticsResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommStatusResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        #region Private Instance Fields

        private IeQualcommStatusContents optionalContents;

        #endregion
        #region Public Instance Properties

        /// <summary>
        /// Gets OptionalContents.
        /// </summary>
        public IeQualcommStatusContents OptionalContents
        {
            get
            { return this.optionalContents; }
            internal set
            { this.optionalContents = value; }
        }

        #endregion // Public Instance Properties

        #region Protected Class Methods

        /// <summary>
        /// Identifies a frame as a decoded message.
        /// </summary>
        /// <param name="manager">The manager that is creating hierarchies of complex messages.</param>
        /// <param name="cursor">The cursor that determines the frame and how far the frame has been decoded.</param>
        /// <param name="data">The complete frame of the decoded message.</param>
        /// <param name="context">A <see cref="MessageIdentificationContext">context</see> that makes it
        /// possible to identify the message.</param>
        /// <returns>A message, or null, if the message could not be identified.</returns>
        /// <remarks>
        /// This method is called by the framework when the instance has been created.
        /// </remarks>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommStatusResponse));
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="identity">The identity of the new instance.</param>
        /// <param name="data">The actual frame that has been decoded, if any.</param>
        /// <returns>A new instance.</returns>
        /// <remarks>
        /// This method is called by the framework when a new instance is needed.
        /// </remarks>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommStatusResponse(identity, data);
        }

        #endregion // Protected Class Methods

        #region Protected Instance Methods

        /// <summary>
        /// This method is called by the framework the decode contents of a message.
        /// </summary>
        /// <param name="frame">The <see cref="DataFrame">data</see> that contains the raw data for this instance.</param>
        /// <param name="cursor">The <see cref="Cursor">cursor</see> that marks the current position in the raw data.</param>
        /// <param name="context">A <see cref="DecoderContext">context</see> that makes
        /// it possible to decode a message.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Ensure the base class decodes the raw data first.
            base.DecodeMessage(frame, cursor, context);

            for (;;) /* Pseudo loop */
            {
                if (cursor.BitsLeft < 160) break;
                IeQualcommStatusContents indicator;
                indicator = new IeQualcommStatusContents();
                indicator.Decode(frame, cursor, context);
                this.OptionalContents = indicator;
                break;
            }
        }

        #endregion // Protected Instance Methods
    }
}
