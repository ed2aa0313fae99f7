using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedWcdmaNetworkParametersStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCWcdmaNetworkParameters
    {
        #region Properties

        /// <summary>
        /// Unit = -, Default Value = In 0-based bits: 0x0000-0x0000
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Byte IELength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        /// <summary>
        /// Unit = -, Default Value = 000C
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 Mode
        {
            get
            {
                return m_mode;
            }
            internal set
            {
                m_mode = value;
            }
        }

        /// <summary>
        /// Unit = 0.1 dBm, Default Value = -32767
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Int16 RSSILimit
        {
            get
            {
                return m_rSSILimit;
            }
            internal set
            {
                m_rSSILimit = value;
            }
        }

        /// <summary>
        /// Unit = 0.1 dB, Default Value = -32767
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Int16 CellEcNothreshold
        {
            get
            {
                return m_cellEcNothreshold;
            }
            internal set
            {
                m_cellEcNothreshold = value;
            }
        }

        /// <summary>
        /// Unit = -, Default Value = 0000
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 IncludeAdditionalChannels
        {
            get
            {
                return m_includeAdditionalChannels;
            }
            internal set
            {
                m_includeAdditionalChannels = value;
            }
        }

        /// <summary>
        /// Unit = -
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 UARFCNselection
        {
            get
            {
                return m_uARFCNselection;
            }
            internal set
            {
                m_uARFCNselection = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private UInt16 m_mode;
        private Int16 m_rSSILimit;
        private Int16 m_cellEcNothreshold;
        private UInt16 m_includeAdditionalChannels;
        private UInt16 m_uARFCNselection;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Mode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            RSSILimit = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            CellEcNothreshold = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            IncludeAdditionalChannels = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            UARFCNselection = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        }
        #endregion
    }
}
