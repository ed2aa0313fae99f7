namespace NORRIRA.Decoder.Messages.Drt
{
    using System;
    using NORRIRA.DataModel;
    
    /// <summary>
    /// IeDlMapMbsMapIe
    /// 4.3
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDlMapMbsMapIe
    {
        private ushort m_diuc;

        private ushort m_extended2Diuc;

        private ushort m_length;

        private ushort m_mbsZoneId;

        private IeDlMapMacroDivDataUnion m_macroDivData;

        /// <summary>
        /// Diuc
        /// Diuc
        /// 0
        /// 3GPP2 E.S0064-0 (5.0) 513[]
        /// </summary>
        /// <value>Diuc</value>
        public ushort Diuc
        {
            get
            {
                return this.m_diuc;
            }
            internal set
            {
                this.m_diuc = value;
            }
        }

        /// <summary>
        /// Extended2Diuc
        /// Extended-2 DIUC
        /// 1
        /// 3GPP2 E.S0064-0 (5.0) 513[]
        /// </summary>
        /// <value>Extended2Diuc</value>
        public ushort Extended2Diuc
        {
            get
            {
                return this.m_extended2Diuc;
            }
            internal set
            {
                this.m_extended2Diuc = value;
            }
        }

        /// <summary>
        /// Length
        /// Length
        /// 2
        /// 3GPP2 E.S0064-0 (5.0) 513[]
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
        /// MbsZoneId
        /// MBS_ZONE_IDENTIFIER
        /// 4
        /// 3GPP2 E.S0064-0 (5.0) 513[]
        /// </summary>
        /// <value>MbsZoneId</value>
        public ushort MbsZoneId
        {
            get
            {
                return this.m_mbsZoneId;
            }
            internal set
            {
                this.m_mbsZoneId = value;
            }
        }

        /// <summary>
        /// MacroDivData
        /// MACRO_DIVISION_DATA
        /// 5
        /// 3GPP2 E.S0064-0 (5.0) 513[]
        /// </summary>
        /// <value>MacroDivData</value>
        public IeDlMapMacroDivDataUnion MacroDivData
        {
            get
            {
                return this.m_macroDivData;
            }

            internal set
            {
                this.m_macroDivData = value;
            }
        }

        /// <summary>
        /// The method is used to decode IeDlMapMbsMapIe
        /// </summary>
        /// <param name="frame">The messages frame to be decoded</param>
        /// <param name="cursor">The messages frame cursor</param>
        /// <param name="context">The decoder context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Extended2Diuc = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Length = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MbsZoneId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            IeDlMapMacroDivDataUnion ieDlMapMacroDivDataUnion = new IeDlMapMacroDivDataUnion();
            ieDlMapMacroDivDataUnion.Decode(frame, cursor, context);
            this.MacroDivData = ieDlMapMacroDivDataUnion;
        }
    }
}
