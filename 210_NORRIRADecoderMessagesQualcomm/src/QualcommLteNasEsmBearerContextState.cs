using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Description of LteNasEsmBearerContextState.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LTE NAS ESM Bearer Context State")]
    [ParentMessage(0xB0E4, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LteNasEsmBearerContextState_Message)]
    [System.Serializable]
    public class QualcommLteNasEsmBearerContextState : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
    {
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">manager</param>
        /// <param name="cursor">cursor</param>
        /// <param name="data">data</param>
        /// <param name="context">context</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteNasEsmBearerContextState));
        }
    
        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteNasEsmBearerContextState(identity, data);
        }
        
        /// <summary>
        /// protected constructor
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        protected QualcommLteNasEsmBearerContextState(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        
        private byte m_version;
        /// <summary>
        ///  - Version number of the structure. Version 1.0 is 1
        /// </summary>
        public byte Version
        {
            get
            {
                return m_version;
            }
            internal set
            {
                m_version = value;
            }
        }
        
        private QualcommLteNasEsmBearerContextState.TagVersion1 m_optionalVersion1;
        /// <summary>
        ///  - Contains the internal structure, if that are any.
        /// </summary>
        public QualcommLteNasEsmBearerContextState.TagVersion1 OptionalVersion1
        {
            get
            {
                return m_optionalVersion1;
            }
            internal set
            {
                m_optionalVersion1 = value;
            }
        }
        
        /// <summary>
        /// Called when the object is decoded to decode data into internal object structures
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Version == 1) {
                QualcommLteNasEsmBearerContextState.TagVersion1 version1 = new QualcommLteNasEsmBearerContextState.TagVersion1();
                version1.Decode(frame, cursor, context);
                this.OptionalVersion1 = version1;
            }
        }
        
        /// <summary>
        /// Collection messageelement for OptionalVersion1
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagVersion1
        {
            private byte m_bearerId;
            /// <summary>
            ///  - Bearer ID of the EPS bearer context
            /// </summary>
            public byte BearerId
            {
                get
                {
                    return m_bearerId;
                }
                internal set
                {
                    m_bearerId = value;
                }
            }
            
            private LteBearerState m_bearerState;
            /// <summary>
            ///  - Identifies the state of the bearer with the specified bearer ID
            /// </summary>
            public LteBearerState BearerState
            {
                get
                {
                    return m_bearerState;
                }
                internal set
                {
                    m_bearerState = value;
                }
            }
            
            private byte m_connectionId;
            /// <summary>
            ///  - Identifies the PDP connection the bearer is registered to.
            /// </summary>
            public byte ConnectionId
            {
                get
                {
                    return m_connectionId;
                }
                internal set
                {
                    m_connectionId = value;
                }
            }
            
            /// <summary>
            /// Called to decode the message element from raw data into it structures
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.BearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.BearerState = ((LteBearerState)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.ConnectionId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
