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
    /// Qualcomm1xEvdoReverseTrafficRateCount
    /// </summary>
    [ParentMessageAttribute(4194, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage))]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(26978)]
    [DisplayName("EV-DO Reverse Traffic Rate Count")]
    public class Qualcomm1xEvdoReverseTrafficRateCount : NORRIRA.Decoder.Messages.Qualcomm.QualcommCdmaLogrecordMessage
    {
        
        // type field UInt32TypeSingle
        private uint m_iRate9600;
        
        // type field UInt32TypeSingle
        private uint m_iRate19200;
        
        // type field UInt32TypeSingle
        private uint m_iRate38400;
        
        // type field UInt32TypeSingle
        private uint m_iRate76800;
        
        // type field UInt32TypeSingle
        private uint m_iRate153600;
        
        /// <summary>
        /// Create Tech Type Message During HierarchyManager's Identification Algorithm
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoReverseTrafficRateCount));
        }
        
        /// <summary>
        /// Create Non Tech Type Message
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new Qualcomm1xEvdoReverseTrafficRateCount(identity, data);
        }
        
        /// <summary>
        /// <exclude/> Hidden Constructor
        /// </summary>
        protected Qualcomm1xEvdoReverseTrafficRateCount(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public uint Rate9600
        {
            get
            {
                return m_iRate9600;
            }
            internal set
            {
                m_iRate9600 = value;
            }
        }
        
        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public uint Rate19200
        {
            get
            {
                return m_iRate19200;
            }
            internal set
            {
                m_iRate19200 = value;
            }
        }

        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public uint Rate38400
        {
            get
            {
                return m_iRate38400;
            }
            internal set
            {
                m_iRate38400 = value;
            }
        }
        
        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public uint Rate76800
        {
            get
            {
                return m_iRate76800;
            }
            internal set
            {
                m_iRate76800 = value;
            }
        }
        
        /// <summary>
        /// <exclude/> no doc provided
        /// </summary>
        public uint Rate153600
        {
            get
            {
                return m_iRate153600;
            }
            internal set
            {
                m_iRate153600 = value;
            }
        }

        /// <summary>
        /// Decode Message Into Properties
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Rate9600 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rate19200 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rate38400 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rate76800 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            Rate153600 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
