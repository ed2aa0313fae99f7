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
    /// Describes the QualcommSubsystemPhoneStateResponse
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(26878)))]
    [DisplayName("Subsystem Phone State Response")]
    [ParentMessageAttribute(new ushort[] {
            ((ushort)(30)),
            ((ushort)(2))}, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    public class QualcommSubsystemPhoneStateResponse : QualcommDiagnosticsSubsystemResponseMessage
    {

        private IeQualcommSubsystemPhoneStateContents m_optionalContents;

        /// <summary>
        /// Identifies a QualcommSubsystemPhoneStateResponse log record.
        /// </summary>
        /// <param name="manager">The creational manager</param>
        /// <param name="cursor">The current cursor</param>
        /// <param name="data">The frame to identify</param>
        /// <param name="context">The identification context</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSubsystemPhoneStateResponse));
        }

        /// <summary>
        /// Create message definition given an identity and frame.  Called by identification hierarchy.
        /// </summary>
        /// <param name="identity">The identified identity</param>
        /// <param name="data">The frame data</param>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommSubsystemPhoneStateResponse(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the QualcommSubsystemPhoneStateResponse
        /// </summary>
        /// <param name="identity">Identifies the QualcommSubsystemPhoneStateResponse</param>
        /// <param name="data">Frame data for this message</param>
        protected QualcommSubsystemPhoneStateResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {

        }


        /// <summary>
        /// Gets optional_contents
        /// </summary>
        public IeQualcommSubsystemPhoneStateContents OptionalContents
        {
            get
            {
                return m_optionalContents;
            }
            internal set
            {
                m_optionalContents = value;
            }
        }

        /// <summary>
        /// Decode method.  Called by filter framework.  Message should be completely defined after this method returns.
        /// </summary>
        /// <param name="frame">The frame being decoded</param>
        /// <param name="cursor">The current decoder cursor</param>
        /// <param name="context">Context object for replacing drop fault messages</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            if ((cursor.BitsLeft >= 24))
            {
                IeQualcommSubsystemPhoneStateContents l_value;
                l_value = new IeQualcommSubsystemPhoneStateContents();
                l_value.Decode(frame, cursor, context);
                OptionalContents = l_value;
            }
        }
    }
}
