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
    using IeCollectionClass = System.Collections.Generic.List<IeRlpFramesEx>;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>
    /// QualcommRlpRxFrames
    /// </summary>
    [ParentMessageAttribute(4133, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(26917)]
    [DisplayName("RLP RX Frames")]
    public class QualcommRlpRxFrames : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        
        // type field DynamicSizePdu
        private System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx> m_rlpFramesArray;
        
        // type field Byte
        private byte m_iSERVICE_ID;
        
        // type field Byte
        private byte m_iCOUNT;
        
        /// <summary>
        /// Create Tech Type Message During HierarchyManager's Identification Algorithm
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRlpRxFrames));
        }
        
        /// <summary>
        /// Create Non Tech Type Message
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommRlpRxFrames(identity, data);
        }
        
        /// <summary>
        /// <exclude/> Hidden Constructor
        /// </summary>
        protected QualcommRlpRxFrames(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public byte SERVICE_ID
        {
            get
            {
                return m_iSERVICE_ID;
            }
            internal set
            {
                m_iSERVICE_ID = value;
            }
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public byte COUNT
        {
            get
            {
                return m_iCOUNT;
            }
            internal set
            {
                m_iCOUNT = value;
            }
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx> RlpFramesArray
        {
            get
            {
                if (m_rlpFramesArray == null)
                m_rlpFramesArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx>(new IeCollectionClass());
                return m_rlpFramesArray;
            }
            internal set
            {
                m_rlpFramesArray = value;
            }
        }

        /// <summary>
        /// Decode Message Into Properties
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            SERVICE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            COUNT = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeCollectionClass m_rlpFramesArrayCollection = new IeCollectionClass(Math.Min(256, (int)COUNT));
            for (int m_rlpFramesArrayIndex = 0; (m_rlpFramesArrayIndex < 256) && (m_rlpFramesArrayIndex < COUNT); m_rlpFramesArrayIndex++) 
            {
                IeRlpFramesEx m_rlpFramesArrayItem = new IeRlpFramesEx();
                m_rlpFramesArrayItem.Decode(frame, cursor, context);
                m_rlpFramesArrayCollection.Add(m_rlpFramesArrayItem);
            }
            RlpFramesArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeRlpFramesEx>(m_rlpFramesArrayCollection);
        }
    }
}
