namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// Represents decoded contents for a UmtsUnknown.
    /// </summary>
    [ParentMessageAttribute(0X7001, typeof(QualcommUmtsLogrecordMessage))]
    [MessageAttribute(MessageIdentity.UmtsUnknown)]
    [DisplayName("Unknown UMTS Report")]
    [MessagePathAttribute("Debug;Qualcomm")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommUnknownUmtsReport : QualcommUmtsLogrecordMessage
    {
        #region Public Instance Properties

        /// <summary>
        /// Marks the message as an internal message.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUnknownUmtsReport));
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
            return new QualcommUnknownUmtsReport(identity, data);
        }

        #endregion // Protected Class Methods

        #region Protected Instance Methods

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="identity">The identity of the new instance.</param>
        /// <param name="data">The actual frame that has been decoded, if any.</param>
        protected QualcommUnknownUmtsReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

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
        }

        #endregion // Protected Instance Methods
    }
}
