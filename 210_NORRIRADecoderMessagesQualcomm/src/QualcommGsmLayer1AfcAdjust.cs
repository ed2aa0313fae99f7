#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    
    /// <summary>GsmLayer1AfcAdjust enhances QualcommGsmLogrecordMessage and is used to decode messages with identity QualcommGsmLayer1AfcAdjust</summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Layer 1 AFC Adjust")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(20604, typeof(QualcommGsmLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)33916)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Debug;Qualcomm")]
    public class QualcommGsmLayer1AfcAdjust : QualcommGsmLogrecordMessage
    {
        
        public override bool Internal { 
            get {
                return true;
            }
        }
        
        /// <summary>Identifies the message based on the bytes in the frame. Internal use only!</summary>
        /// <param name="manager">The hierarchy manager used when creating the message.</param>
        /// <param name="cursor">The cursor used to read the data in the frame.</param>
        /// <param name="data">The frame containing the message to identify</param>
        /// <param name="context">The message identification context containing logging facilities.</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1AfcAdjust));
        }
        
        /// <summary>Creates an instance of this object. Internal use only!</summary>
        /// <param name="identity">The identity of the message to be created.</param>
        /// <param name="data">The unparsed message.</param>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommGsmLayer1AfcAdjust(identity, data);
        }
        
        /// <summary>Instantiates a GsmLayer1AfcAdjust object</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The frame containing this message.</param>
        protected QualcommGsmLayer1AfcAdjust(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        private uint m_fn;

        /// <summary>Frame number</summary>
        public uint FN
        {
            get
            {
                return this.m_fn;
            }
            internal set
            {
                this.m_fn = value;
            }
        }
        
        private byte m_type;

        /// <summary>Adjust type: 0 is symbol rate adjust, 1 is DC OFFSET adjust, 2 is Rotator adjust</summary>
        public byte type
        {
            get
            {
                return this.m_type;
            }
            internal set
            {
                this.m_type = value;
            }
        }
        
        private uint m_pdmAdjust;

        /// <summary>PDM (sym. rate) adjust</summary>
        public uint pdm_adjust
        {
            get
            {
                return this.m_pdmAdjust;
            }
            internal set
            {
                this.m_pdmAdjust = value;
            }
        }
        
        private uint m_pdmValue;

        /// <summary>New PDM value</summary>
        public uint pdm_value
        {
            get
            {
                return this.m_pdmValue;
            }
            internal set
            {
                this.m_pdmValue = value;
            }
        }
        
        private uint m_rotAdjust;

        /// <summary>Rotator adjust in Hz*4</summary>
        public uint rot_adjust
        {
            get
            {
                return this.m_rotAdjust;
            }
            internal set
            {
                this.m_rotAdjust = value;
            }
        }
        
        private uint m_rotValue;

        /// <summary>New rotator value</summary>
        public uint rot_value
        {
            get
            {
                return this.m_rotValue;
            }
            internal set
            {
                this.m_rotValue = value;
            }
        }
        
        /// <summary>Decodes the payload of the message</summary>
        /// <param name="frame">Object containing the data to be decoded</param>
        /// <param name="cursor">Cursor describing the position of the data to be decoded</param>
        /// <param name="context">Decode context containing objects used during decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.FN = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.pdm_adjust = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.pdm_value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rot_adjust = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.rot_value = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}

#pragma warning restore 1591
