namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE Cell information â€“ unpacked
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInformation_t
    {
        /// <summary>
        /// IeiLength field
        /// </summary>
        private Byte m_ieiLength;

        /// <summary>
        /// IE length
        /// </summary>

        public Byte IeiLength
        {
            get
            {
                return m_ieiLength;
            }
            internal set
            {
                m_ieiLength = value;
            }
        }
        /// <summary>
        /// Unused field
        /// </summary>
        private Byte m_unused;

        /// <summary>
        /// Padding
        ///  
        /// </summary>

        public Byte Unused
        {
            get
            {
                return m_unused;
            }
            internal set
            {
                m_unused = value;
            }
        }
        /// <summary>
        /// HSUPA_Allowed field
        /// </summary>
        private Byte m_hsupaAllowed;

        /// <summary>
        /// This field indicates whether HSUPA cell is barred or not.
        ///  
        /// </summary>

        public Byte HSUPA_Allowed
        {
            get
            {
                return m_hsupaAllowed;
            }
            internal set
            {
                m_hsupaAllowed = value;
            }
        }
        /// <summary>
        /// HSDPA_Allowed field
        /// </summary>
        private Byte m_hsdpaAllowed;

        /// <summary>
        /// This field indicates whether HSDPA cell is barred or not.
        ///  
        /// </summary>

        public Byte HSDPA_Allowed
        {
            get
            {
                return m_hsdpaAllowed;
            }
            internal set
            {
                m_hsdpaAllowed = value;
            }
        }
        /// <summary>
        /// PS_CellBarred field
        /// </summary>
        private Byte m_psCellBarred;

        /// <summary>
        /// This field indicates whether the cell is PS barred or not. 
        /// If set to 0, the cell is not PS barred. If set to any other value, 
        /// then the cell is PS barred. Value = 1 indicates case when cell is 
        /// interrupted (Normal Breakdown). 
        /// Value = 15 indicates case when cell is offline (Normal Aircraft).
        ///  
        /// </summary>

        public Byte PS_CellBarred
        {
            get
            {
                return m_psCellBarred;
            }
            internal set
            {
                m_psCellBarred = value;
            }
        }
        /// <summary>
        /// CS_CellBarred field
        /// </summary>
        private Byte m_csCellBarred;

        /// <summary>
        /// This field indicates whether the cell is CS barred or not. 
        /// If set to 0, the cell is not CS barred. If set to any other value, 
        /// then the cell is CS barred. Value = 1 indicates case when cell is 
        /// interrupted (Normal Breakdown). 
        /// Value = 15 indicates case when cell is offline (Normal Aircraft).
        ///  
        /// </summary>

        public Byte CS_CellBarred
        {
            get
            {
                return m_csCellBarred;
            }
            internal set
            {
                m_csCellBarred = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (IeiLength < 1 || IeiLength > 1)
            {
                context.AddRangeFaultWarning("IeiLength", IeiLength, "Valid from 1 to 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            Unused = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            HSUPA_Allowed = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            HSDPA_Allowed = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            PS_CellBarred = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            CS_CellBarred = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }

        #endregion

    }
}
