namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// Auto generated class
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlRlcAmPduControl_LogicChannel
    {
        /// <summary>
        /// Field
        /// </summary>
        private byte m_logDataDlRlcId;
        
        /// <summary>
        /// Field
        /// </summary>
        private byte m_pduSize;
        
        /// <summary>
        /// Field
        /// </summary>
        private NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData m_pduData;
        
        /// <summary>
        /// Property
        /// </summary>
        public byte LogDataDlRlc_Id
        {
            get
            {
                return this.m_logDataDlRlcId;
            }
            internal set
            {
                this.m_logDataDlRlcId = value;
            }
        }
        
        /// <summary>
        /// Property
        /// </summary>
        public byte PduSize
        {
            get
            {
                return this.m_pduSize;
            }
            internal set
            {
                this.m_pduSize = value;
            }
        }
        
        /// <summary>
        /// Property
        /// </summary>
        public NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData PduData
        {
            get
            {
                return this.m_pduData;
            }
            internal set
            {
                this.m_pduData = value;
            }
        }
        
        /// <summary>
        /// Method
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.LogDataDlRlc_Id = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PduSize = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData item = new NORRIRA.Decoder.Messages.L3.IeL2_ControlPduData();
            item.Decode(frame, cursor, context);
            this.PduData = item;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public IeDlRlcAmPduControl_LogicChannel()
        {
        }
    }
}
