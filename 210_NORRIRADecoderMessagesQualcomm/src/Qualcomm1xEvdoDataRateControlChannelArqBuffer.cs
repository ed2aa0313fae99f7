namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using IeCollectionClass = System.Collections.Generic.List<IeQualcommEvDoDataRateControlChannelArqBufferContents>;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>
    /// Qualcomm1xEvdoDataRateControlChannelArqBuffer
    /// </summary>
    [ParentMessageAttribute(4236, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(27020)]
    [DisplayName("EV-DO Data Rate Control Channel ARQ Buffer")]
    public class Qualcomm1xEvdoDataRateControlChannelArqBuffer : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        
        // type field ReadOnlyCollectionWithBuilder
        private System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents> m_contents;
        
        /// <summary>
        /// Create Tech Type Message During HierarchyManager's Identification Algorithm
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoDataRateControlChannelArqBuffer));
        }
        
        /// <summary>
        /// Create Non Tech Type Message
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoDataRateControlChannelArqBuffer(identity, data);
        }
        
        /// <summary>
        /// <exclude/> Hidden Constructor
        /// </summary>
        protected Qualcomm1xEvdoDataRateControlChannelArqBuffer(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents> Contents
        {
            get
            {
                if (m_contents == null)
                m_contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents>(new IeCollectionClass());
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

            IeCollectionClass m_contentsCollection = new IeCollectionClass(2);
            for (int m_contentsIndex = 0; m_contentsIndex < 2; m_contentsIndex++) 
            {
                IeQualcommEvDoDataRateControlChannelArqBufferContents m_contentsItem = new IeQualcommEvDoDataRateControlChannelArqBufferContents();
                m_contentsItem.Decode(frame, cursor, context);
                m_contentsCollection.Add(m_contentsItem);
            }
            Contents = new System.Collections.ObjectModel.ReadOnlyCollection<IeQualcommEvDoDataRateControlChannelArqBufferContents>(m_contentsCollection);
        }
    }
}
