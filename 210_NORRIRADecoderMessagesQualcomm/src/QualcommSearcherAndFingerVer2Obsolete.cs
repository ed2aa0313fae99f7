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
    /// Describes the QualcommSearcherAndFingerVer2Obsolete
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(((MessageIdentity)(27076)))]
    [DisplayName("Searcher And Finger Ver2")]
    [ParentMessageAttribute(4292, typeof(QualcommCdmaLogrecordMessage))]
    public class QualcommSearcherAndFingerVer2Obsolete : QualcommCdmaLogrecordMessage
    {

        private IeSearcherAndFinger_Contents m_contents;

        /// <summary>
        /// Identifies a QualcommSearcherAndFingerVer2Obsolete log record.
        /// </summary>
        /// <param name="manager">The creational manager</param>
        /// <param name="cursor">The current cursor</param>
        /// <param name="data">The frame to identify</param>
        /// <param name="context">The identification context</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSearcherAndFingerVer2Obsolete));
        }
        
        /// <summary>
        /// Create message definition given an identity and frame.  Called by identification hierarchy.
        /// </summary>
        /// <param name="identity">The identified identity</param>
        /// <param name="data">The frame data</param>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommSearcherAndFingerVer2Obsolete(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the QualcommSearcherAndFingerVer2Obsolete
        /// </summary>
        /// <param name="identity">Identifies the QualcommSearcherAndFingerVer2Obsolete</param>
        /// <param name="data">Frame data for this message</param>
        protected QualcommSearcherAndFingerVer2Obsolete(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        

        /// <summary>
        /// Searcher State Message log message
        /// </summary>
        public IeSearcherAndFinger_Contents contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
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
            IeSearcherAndFinger_Contents l_value;
            l_value = new IeSearcherAndFinger_Contents();
            l_value.Decode(frame, cursor, context, 4292);
            contents = l_value;
        }
    }
}
