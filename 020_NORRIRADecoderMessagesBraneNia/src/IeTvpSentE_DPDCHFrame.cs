namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE TVP Sent E-DCH Frame
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpSentE_DPDCHFrame
    {
        /// <summary>
        /// m_pdu field
        /// </summary>
        private ReadOnlyCollection<Byte> m_pdu;

        /// <summary>
        /// Repeatable structure
        ///  
        /// </summary>

        public ReadOnlyCollection<Byte> Pdu
        {
            get
            {
                if (m_pdu == null)
                {
                    m_pdu = new ReadOnlyCollection<Byte>(new List<Byte>());
                }
                return m_pdu;
            }
            internal set
            {
                m_pdu = value;
            }
        }
        /// <summary>
        /// Length field
        /// </summary>
        private IeTvpLength1_3 m_length;

        /// <summary>
        /// Length of the frame.
        /// </summary>

        public IeTvpLength1_3 Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        /// <summary>
        /// DataAvailableFlag field
        /// </summary>
        private Byte m_dataAvailableFlag;

        /// <summary>
        /// There is an E-DPDCH transmitted.
        ///  
        /// </summary>

        public Byte DataAvailableFlag
        {
            get
            {
                return m_dataAvailableFlag;
            }
            internal set
            {
                m_dataAvailableFlag = value;
            }
        }
        /// <summary>
        /// MAC_ePDUlengthBits field
        /// </summary>
        private UInt16 m_macEPduLengthBits;

        /// <summary>
        /// MAC-e PDU length in bits.
        ///  
        /// </summary>

        public UInt16 MAC_ePDUlengthBits
        {
            get
            {
                return m_macEPduLengthBits;
            }
            internal set
            {
                m_macEPduLengthBits = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeTvpLength1_3 Length_tmp = new IeTvpLength1_3();
            Length_tmp.Decode(frame, cursor, context);
            Length = Length_tmp;
            DataAvailableFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            MAC_ePDUlengthBits = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            cursor.PushBitLimit((Length.Length - 3) * 8);
            try
            {
                List<Byte> pdu = new List<Byte>(1814);
                for (int pduCount = 0; pduCount < 1814 && cursor.BitsLeft > 7; pduCount++)
                {
                    pdu.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                Pdu = new ReadOnlyCollection<Byte>(pdu);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion

    }
}
