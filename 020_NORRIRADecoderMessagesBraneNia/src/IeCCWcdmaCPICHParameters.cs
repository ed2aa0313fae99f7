using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedWcdmaCPICHParametersStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCWcdmaCPICHParameters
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
        /// Bitmask indicates what is measured,
        /// Unit = -, Default Value = 0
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
        /// Cell noise floor is the mean noise power per bin estimated by the CPICH-Ec/No feature
        /// in the network module.
        /// Unit = 0.1 dBm, Default Value = -32767
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Int16 CellNoisefloor
        {
            get
            {
                return m_cellNoisefloor;
            }
            internal set
            {
                m_cellNoisefloor = value;
            }
        }

        /// <summary>
        /// Indicates the mean path noise per bin. Path noise is the noise sample which is used in
        /// TOP N estimation Path Noisefloor = Sum(Noise sample * number of bins in
        /// sample)/total number of bins considered, computed over all noise samples ->TOP N estimation
        /// run on current frame.
        /// Unit = 0.1 dBm, Default Value = -32767
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public Int16 PathNoisefloor
        {
            get
            {
                return m_pathNoisefloor;
            }
            internal set
            {
                m_pathNoisefloor = value;
            }
        }

        /// <summary>
        /// Lower 32 bits of total number of top N codes in current frame. If several
        /// carriers were searched (e.g. reinitialization) numbercodes is the total. For averaged
        /// measurement the value is the sum over the set.
        /// Unit = -, Default Value = 0000
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 TopNcountLow
        {
            get
            {
                return m_topNcountLow;
            }
            internal set
            {
                m_topNcountLow = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private UInt16 m_mode;
        private Int16 m_cellNoisefloor;
        private Int16 m_pathNoisefloor;
        private UInt16 m_topNcountLow;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Mode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            CellNoisefloor = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            PathNoisefloor = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

            TopNcountLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        }
        #endregion
    }
}
