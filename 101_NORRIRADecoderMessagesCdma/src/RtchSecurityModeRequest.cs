using System;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Cdma
{
/// <summary>
/// RTCH Security Mode Request
/// </summary>
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessageAttribute(31, typeof(Layer3RtchMessage))]
[MessageAttribute(MessageIdentity.SecurityModeRequest)]
[System.ComponentModel.DisplayName("Security Mode Request")]
[Serializable]
public class RtchSecurityModeRequest : Layer3RtchMessage
{
    new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchSecurityModeRequest));
    }

    new protected static Message CreateMessage(MessageIdentity identity, Frame data)
    {
        return new RtchSecurityModeRequest(identity, data);
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="identity">Specifies the message identity.</param>
    /// <param name="data">Specifies the data frame.</param>
    protected RtchSecurityModeRequest(MessageIdentity identity, Frame data)
        : base(identity, data)
    {
    }

    private IeConditionalCdmaLayer2RtchHeader m_layer2Block;
    /// <summary>
    /// Gets or sets the value of the layer2_Block item.
    /// </summary>
    public IeConditionalCdmaLayer2RtchHeader layer2Block
    {
        get
        {
            return m_layer2Block;
        }
        internal set
        {
            m_layer2Block = value;
        }
    }

    private byte m_uI_ENC_INCL;
    /// <summary>
    /// Gets or sets the value of the UI_ENC_INCL item.
    /// </summary>
    public byte UI_ENC_INCL
    {
        get
        {
            return m_uI_ENC_INCL;
        }
        internal set
        {
            m_uI_ENC_INCL = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagINCL_UI_ENC_INCL
    {

        private System.Collections.ObjectModel.ReadOnlyCollection<NUM_RECS_ARRAYElement> m_nUM_RECS_ARRAY;

        private IeUI_ENCRYPT_SUP m_uI_ENCRYPT_SUP;
        /// <summary>
        /// Gets or sets the value of the UI_ENCRYPT_SUP item.
        /// </summary>
        public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
        {
            get
            {
                return m_uI_ENCRYPT_SUP;
            }
            internal set
            {
                m_uI_ENCRYPT_SUP = value;
            }
        }

        private byte m_nUM_RECS;
        /// <summary>
        /// Gets or sets the value of the NUM_RECS item.
        /// </summary>
        public byte NUM_RECS
        {
            get
            {
                return m_nUM_RECS;
            }
            internal set
            {
                m_nUM_RECS = value;
            }
        }

        /// <summary>
        /// Gets or sets the items in the _NUM_RECS_ARRAY collection.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<NUM_RECS_ARRAYElement> NUM_RECS_ARRAY
        {
            get
            {
                if ((this.m_nUM_RECS_ARRAY == null))
                {
                    this.m_nUM_RECS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_RECS_ARRAYElement>(new List<NUM_RECS_ARRAYElement>());
                }
                return this.m_nUM_RECS_ARRAY;
            }
            internal set
            {
                this.m_nUM_RECS_ARRAY = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeUI_ENCRYPT_SUP pUI_ENCRYPT_SUP = new IeUI_ENCRYPT_SUP();
            pUI_ENCRYPT_SUP.Decode(frame, cursor, context);
            this.UI_ENCRYPT_SUP = pUI_ENCRYPT_SUP;
            this.NUM_RECS = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            int numRecord;
            if ((((int)(this.NUM_RECS) + 1) > 9))
            {
                numRecord = 9;
            }
            else
            {
                numRecord = (((int)(this.NUM_RECS) + 1));
            }
            System.Collections.Generic.List<NUM_RECS_ARRAYElement> _NUM_RECS_ARRAY_array = new System.Collections.Generic.List<NUM_RECS_ARRAYElement>(numRecord);
            for (int i = 0; ((i < 9)
                        && (i 
                        < (((int)(this.NUM_RECS) + 1)))); i
                        = (i + 1))
            {
                NUM_RECS_ARRAYElement _NUM_RECS_ARRAY_element = new NUM_RECS_ARRAYElement();
                _NUM_RECS_ARRAY_element.Decode(frame, cursor, context);
                _NUM_RECS_ARRAY_array.Add(_NUM_RECS_ARRAY_element);
            }

            this.NUM_RECS_ARRAY = new System.Collections.ObjectModel.ReadOnlyCollection<NUM_RECS_ARRAYElement>(_NUM_RECS_ARRAY_array);
        }

        public TagINCL_UI_ENC_INCL()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class NUM_RECS_ARRAYElement
        {

            private byte m_cON_REF;
            /// <summary>
            /// Gets or sets the value of the CON_REF item.
            /// </summary>
            public byte CON_REF
            {
                get
                {
                    return m_cON_REF;
                }
                internal set
                {
                    m_cON_REF = value;
                }
            }

            private byte m_uI_ENCRYPT_REQ;
            /// <summary>
            /// Gets or sets the value of the UI_ENCRYPT_REQ item.
            /// </summary>
            public byte UI_ENCRYPT_REQ
            {
                get
                {
                    return m_uI_ENCRYPT_REQ;
                }
                internal set
                {
                    m_uI_ENCRYPT_REQ = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.CON_REF = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.UI_ENCRYPT_REQ = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }

            public NUM_RECS_ARRAYElement()
            {
            }

        }

    }

    private IeConditionalCrc16Bits m_cRC;
    /// <summary>
    /// Gets or sets the value of the CRC item.
    /// </summary>
    public IeConditionalCrc16Bits CRC
    {
        get
        {
            return m_cRC;
        }
        internal set
        {
            m_cRC = value;
        }
    }

    private TagINCL_UI_ENC_INCL m_optionalINCL_UI_ENC_INCL;
    /// <summary>
    /// Gets or sets the value of the OptionalINCL_UI_ENC_INCL item.
    /// </summary>
    public TagINCL_UI_ENC_INCL OptionalINCL_UI_ENC_INCL
    {
        get
        {
            return m_optionalINCL_UI_ENC_INCL;
        }
        internal set
        {
            m_optionalINCL_UI_ENC_INCL = value;
        }
    }

    private byte m_sIG_ENC_INCL;
    /// <summary>
    /// Gets or sets the value of the SIG_ENC_INCL item.
    /// </summary>
    public byte SIG_ENC_INCL
    {
        get
        {
            return m_sIG_ENC_INCL;
        }
        internal set
        {
            m_sIG_ENC_INCL = value;
        }
    }

    private TagINCL_SIG_ENC_INCL m_optionalINCL_SIG_ENC_INCL;
    /// <summary>
    /// Gets or sets the value of the OptionalINCL_SIG_ENC_INCL item.
    /// </summary>
    public TagINCL_SIG_ENC_INCL OptionalINCL_SIG_ENC_INCL
    {
        get
        {
            return m_optionalINCL_SIG_ENC_INCL;
        }
        internal set
        {
            m_optionalINCL_SIG_ENC_INCL = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagINCL_SIG_ENC_INCL
    {

        private IeSIG_ENCRYPT_SUP m_sIG_ENCRYPT_SUP;
        /// <summary>
        /// Gets or sets the value of the SIG_ENCRYPT_SUP item.
        /// </summary>
        public IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
        {
            get
            {
                return m_sIG_ENCRYPT_SUP;
            }
            internal set
            {
                m_sIG_ENCRYPT_SUP = value;
            }
        }

        private byte m_d_SIG_ENCRYPT_REQ;
        /// <summary>
        /// Gets or sets the value of the D_SIG_ENCRYPT_REQ item.
        /// </summary>
        public byte D_SIG_ENCRYPT_REQ
        {
            get
            {
                return m_d_SIG_ENCRYPT_REQ;
            }
            internal set
            {
                m_d_SIG_ENCRYPT_REQ = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSIG_ENCRYPT_SUP pSIG_ENCRYPT_SUP = new IeSIG_ENCRYPT_SUP();
            pSIG_ENCRYPT_SUP.Decode(frame, cursor, context);
            this.SIG_ENCRYPT_SUP = pSIG_ENCRYPT_SUP;
            this.D_SIG_ENCRYPT_REQ = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
        }

        public TagINCL_SIG_ENC_INCL()
        {
        }

    }

    private byte m_eNC_SEQ_H_INCL;
    /// <summary>
    /// Gets or sets the value of the ENC_SEQ_H_INCL item.
    /// </summary>
    public byte ENC_SEQ_H_INCL
    {
        get
        {
            return m_eNC_SEQ_H_INCL;
        }
        internal set
        {
            m_eNC_SEQ_H_INCL = value;
        }
    }

    private TagINCL_ENC_SEQ_H_INCL m_optionalINCL_ENC_SEQ_H_INCL;
    /// <summary>
    /// Gets or sets the value of the OptionalINCL_ENC_SEQ_H_INCL item.
    /// </summary>
    public TagINCL_ENC_SEQ_H_INCL OptionalINCL_ENC_SEQ_H_INCL
    {
        get
        {
            return m_optionalINCL_ENC_SEQ_H_INCL;
        }
        internal set
        {
            m_optionalINCL_ENC_SEQ_H_INCL = value;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class TagINCL_ENC_SEQ_H_INCL
    {

        private uint m_eNC_SEQ_H;
        /// <summary>
        /// Gets or sets the value of the ENC_SEQ_H item.
        /// </summary>
        public uint ENC_SEQ_H
        {
            get
            {
                return m_eNC_SEQ_H;
            }
            internal set
            {
                m_eNC_SEQ_H = value;
            }
        }

        private byte m_eNC_SEQ_H_SIG;
        /// <summary>
        /// Gets or sets the value of the ENC_SEQ_H_SIG item.
        /// </summary>
        public byte ENC_SEQ_H_SIG
        {
            get
            {
                return m_eNC_SEQ_H_SIG;
            }
            internal set
            {
                m_eNC_SEQ_H_SIG = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ENC_SEQ_H = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            this.ENC_SEQ_H_SIG = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        public TagINCL_ENC_SEQ_H_INCL()
        {
        }
    }

    protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        base.DecodeMessage(frame, cursor, context);
        cursor.PushBitLimit(NORRIRA.Decoder.Messages.Cdma.CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
        try
        {
            IeConditionalCdmaLayer2RtchHeader pLayer2_Block = new IeConditionalCdmaLayer2RtchHeader();
            pLayer2_Block.Decode(frame, cursor, context);
            this.layer2Block = pLayer2_Block;
            this.UI_ENC_INCL = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if ((this.UI_ENC_INCL == 1))
            {
                TagINCL_UI_ENC_INCL _OptionalINCL_UI_ENC_INCL = new TagINCL_UI_ENC_INCL();
                _OptionalINCL_UI_ENC_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_UI_ENC_INCL = _OptionalINCL_UI_ENC_INCL;
            }

            this.SIG_ENC_INCL = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if ((this.SIG_ENC_INCL == 1))
            {
                TagINCL_SIG_ENC_INCL _OptionalINCL_SIG_ENC_INCL = new TagINCL_SIG_ENC_INCL();
                _OptionalINCL_SIG_ENC_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_SIG_ENC_INCL = _OptionalINCL_SIG_ENC_INCL;
            }

            this.ENC_SEQ_H_INCL = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if ((this.ENC_SEQ_H_INCL == 1))
            {
                TagINCL_ENC_SEQ_H_INCL _OptionalINCL_ENC_SEQ_H_INCL = new TagINCL_ENC_SEQ_H_INCL();
                _OptionalINCL_ENC_SEQ_H_INCL.Decode(frame, cursor, context);
                this.OptionalINCL_ENC_SEQ_H_INCL = _OptionalINCL_ENC_SEQ_H_INCL;
            }

        }
        finally
        {
            cursor.PopBitLimit();
        }

        IeConditionalCrc16Bits pCRC = new IeConditionalCrc16Bits();
        pCRC.Decode(frame, cursor, context);
        this.CRC = pCRC;
    }
}
}
