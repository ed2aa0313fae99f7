namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>
    /// QualcommSystemDeterminationLastMainAction
    /// </summary>
    [ParentMessageAttribute(4306, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(27090)]
    [DisplayName("System Determination Last Main Action")]
    public class QualcommSystemDeterminationLastMainAction : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        
        // type field FixedSizePdu
        private IeQ_SystemDeterminationLastMainAction_Contents m_contents;
        
        /// <summary>
        /// Create Tech Type Message During HierarchyManager's Identification Algorithm
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSystemDeterminationLastMainAction));
        }
        
        /// <summary>
        /// Create Non Tech Type Message
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommSystemDeterminationLastMainAction(identity, data);
        }
        
        /// <summary>
        /// <exclude/> Hidden Constructor
        /// </summary>
        protected QualcommSystemDeterminationLastMainAction(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public IeQ_SystemDeterminationLastMainAction_Contents contents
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
        /// Decode Message Into Properties
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQ_SystemDeterminationLastMainAction_Contents m_contentsItem = new IeQ_SystemDeterminationLastMainAction_Contents();
            m_contentsItem.Decode(frame, cursor, context);
            contents = m_contentsItem;
        }
    }
}
