namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// IeUlMapPowerControlIe
    /// 4.4.5.2.21
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUlMapPowerControlIe
    {
        private ushort m_cid;

        private ushort m_uiuc;

        private ushort m_extendedUiuc;

        private ushort m_length;

        private int m_powerControl_x100;

        private ushort m_powerMmntFrame;

        /// <summary>
        /// Cid
        /// CID
        /// 0
        /// 3GPP2 E.S0064-0 (5.0) 542[]
        /// </summary>
        /// <value>Cid</value>
        public ushort Cid
        {
            get
            {
                return this.m_cid;
            }

            internal set
            {
                this.m_cid = value;
            }
        }

        /// <summary>
        /// Uiuc
        /// UIUC
        /// 1
        /// 3GPP2 E.S0064-0 (5.0) 542[]
        /// </summary>
        /// <value>Uiuc</value>
        public ushort Uiuc
        {
            get
            {
                return this.m_uiuc;
            }
            internal set
            {
                this.m_uiuc = value;
            }
        }

        /// <summary>
        /// ExtendedUiuc
        /// Extended UIUC
        /// 2
        /// 3GPP2 E.S0064-0 (5.0) 542[]
        /// </summary>
        /// <value>ExtendedUiuc</value>
        public ushort ExtendedUiuc
        {
            get
            {
                return this.m_extendedUiuc;
            }
            internal set
            {
                this.m_extendedUiuc = value;
            }
        }

        /// <summary>
        /// Length
        /// Length
        /// 3
        /// 3GPP2 E.S0064-0 (5.0) 543[]
        /// </summary>
        /// <value>Length</value>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }

            internal set
            {
                this.m_length = value;
            }
        }

        /// <summary>
        /// PowerControl_x100
        /// Power Control x 100
        /// 4
        /// 3GPP2 E.S0064-0 (5.0) 543[]
        /// </summary>
        /// <value>PowerControl_x100</value>
        public int PowerControl_x100
        {
            get
            {
                return this.m_powerControl_x100;
            }
            internal set
            {
                this.m_powerControl_x100 = value;
            }
        }

        /// <summary>
        /// PowerMmntFrame
        /// Power Measurement Frame
        /// 5
        /// 3GPP2 E.S0064-0 (5.0) 543[]
        /// </summary>
        /// <value>PowerMmntFrame</value>
        public ushort PowerMmntFrame
        {
            get
            {
                return this.m_powerMmntFrame;
            }

            internal set
            {
                this.m_powerMmntFrame = value;
            }
        }

        /// <summary>
        /// The method is used to decode IeUlMapPowerControlIe
        /// </summary>
        /// <param name="frame">The messages frame to be decoded</param>
        /// <param name="cursor">The messages frame cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Cid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Uiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ExtendedUiuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.PowerControl_x100 = NORRIRA.DataModel.DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
            this.PowerMmntFrame = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
