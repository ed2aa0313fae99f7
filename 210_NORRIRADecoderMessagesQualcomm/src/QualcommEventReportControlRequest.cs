namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// A QualcommEventReportControlRequest class constitute a model of a Event report control request from Qualcomm. Sample: 0x1807 (0x60)
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommEventReportControlRequest)]
    [ParentMessage((byte)0x60, typeof(QualcommDiagnosticsRequestMessage))]
    [MessagePath("Debug;Qualcomm;Generic")]
    [DisplayName("Event Report Control Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommEventReportControlRequest: QualcommDiagnosticsRequestMessage
    {
        #region Public methods
        /// <summary>
        /// Method for identifying this message in a particular hierarchy.
        /// </summary>
        /// <param name="manager">A DecodedMessage RootHierarchyManager to use in case of
        /// references to other messages.</param>
        /// <param name="cursor">An object containing the current parsing information.</param>
        /// <param name="data">The DataFrame containing the bytes to parse.</param>
        /// <param name="context">A MessageIdentificationContext object that can be used to gather information
        /// about this message's position when identifying.</param>
        /// <returns>A DecodedMessage instance of this type or null if this message does not match.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommEventReportControlRequest));
        }

        /// <summary>
        /// Method for instantiating this object using its' protected constructor. It is called from within the
        /// Decode methods in order to create an initial Message with identity and frame but w/o values.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The Frame that caused this message to be created.</param>
        /// <returns>Instance of QualcommEventReportControlRequest.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommEventReportControlRequest(identity, data);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The QualcommEventReportControlRequest constructor needed when sub classes are present. This constructor should then be used when initializing.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame that caused this message.</param>
        protected QualcommEventReportControlRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property informing whether this is an internal message (only for internet tap use) or not.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Property for accessing the enable_switch information element.
        /// </summary>
        public byte EnableSwitch { get; internal set; }

        #endregion

        #region Protected/Internal methods

        /// <summary>
        /// Method for decoding message from DataFrame.
        /// </summary>
        /// <param name="frame">DataFrame containing the message.</param>
        /// <param name="cursor">The Cursor used for decoding.</param>
        /// <param name="context">The DecoderContext Manager used for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.EnableSwitch = frame.Data.ToByteBigEndian(cursor);
        }

        #endregion
    }
}
