using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Class Description: IE (Information Element) definition: QueryCompletedWcdmaSpectrumParametersStructureType
    /// Message Direction: UE->NT[]NT->UE[x]
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCCWcdmaSpectrumParameters
    {
        #region Properties

        /// <summary>
        /// Unit = -, Default Value = The maximal value is 14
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
        /// Unit = -, Default Value = 0001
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
        /// Unit = -, Default Value = 0
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 SendIQdata
        {
            get
            {
                return m_sendIQdata;
            }
            internal set
            {
                m_sendIQdata = value;
            }
        }

        /// <summary>
        /// Unit = -, Default Value = 512
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 FFTpoints
        {
            get
            {
                return m_fFTpoints;
            }
            internal set
            {
                m_fFTpoints = value;
            }
        }

        /// <summary>
        /// Unit = -, Default Value = 8
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 Average
        {
            get
            {
                return m_average;
            }
            internal set
            {
                m_average = value;
            }
        }

        /// <summary>
        /// Number of samples to average during the measurement period. The actual number  of
        /// measurements in that time period is floor(Samples/(Average*SamplesPerProbe)).
        /// Unit = -, Default Value = 1000
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 Samples
        {
            get
            {
                return m_samples;
            }
            internal set
            {
                m_samples = value;
            }
        }

        /// <summary>
        /// Number of azimuth positions to measure. 
        /// Relation between samples and samplesPerProbe,
        /// Samples/SamplesPerProbe is the total number of azimuth positions to measure and
        /// average (=8). This division must give an integer number. if not, the division
        /// will be rounded down. Therefore it is recommended to set the samples to the
        /// number of desired probes * samplesPerProbe
        /// If we want to take N successive AFC measurements in individual DSP frames we have to
        /// set samplesPerProbe to N*128,
        /// Unit = -, Default Value = 128 (samples of 8. 192 kHz each).
        /// </summary>
        /// <returns>Returns the value of the measured item.</returns>
        /// <exception>Throwing an exception is not recommended for getters.</exception>
        public UInt16 SamplesPerProbe
        {
            get
            {
                return m_samplesPerProbe;
            }
            internal set
            {
                m_samplesPerProbe = value;
            }
        }
    
        #endregion

        #region Private fields

        private Byte m_ieLength;
        private UInt16 m_mode;
        private UInt16 m_sendIQdata;
        private UInt16 m_fFTpoints;
        private UInt16 m_average;
        private UInt16 m_samples;
        private UInt16 m_samplesPerProbe;

        #endregion

        #region Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            Mode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            SendIQdata = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            FFTpoints = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Average = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            Samples = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            SamplesPerProbe = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

        }
        #endregion
    }
}
