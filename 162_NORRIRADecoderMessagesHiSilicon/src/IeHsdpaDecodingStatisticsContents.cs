using System;
using System.Text;

using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HSDPA Decoding statistics measurement Class
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHsdpaDecodingStatisticsContents
    {   

        /// <summary>
        /// Total packets attempted to be received
        /// </summary>
        public UInt32 AttemptFrm
        {
            get { return m_AttemptFrm; }
            internal set { m_AttemptFrm = value; }
        }

        /// <summary>
        /// Number of successfully received packets 
        /// </summary>
        public UInt32 SuccessFrm
        {
            get { return m_SuccessFrm; }
            internal set { m_SuccessFrm = value; }
        }

        /// <summary>
        /// Success rate of received packets
        /// </summary>
        public IeHiSiliconFloat_32bit SuccessRate
        {
            get { return m_SuccessRate; }
            internal set {m_SuccessRate = value;}
        }

        /// <summary>
        /// Total number of packets successfully decoded. The NDPCH decoding is also included in this calculation
        /// </summary>
        public IeHiSiliconFloat_32bit ACKNACK
        {
            get { return m_ACKNACK; }
            internal set { m_ACKNACK = value;}
        }

        /// <summary>
        /// Number of packets retreived less than the total number of attempted packets rate
        /// </summary>
        public IeHiSiliconFloat_32bit LessOperationRate
        {
            get { return m_LessOperationRate; }
            internal set { m_LessOperationRate = value; }
        }

        /// <summary>
        /// Single stream statistics measurement 1TB
        /// </summary>
        public UInt32 OneTB
        {
            get { return m_OneTB; }
            internal set { m_OneTB = value;}
        }

        /// <summary>
        /// Single stream statistics measurement 2TBs
        /// </summary>
        public UInt32 TwoTBs
        {
            get { return m_TwoTBs; }
            internal set { m_TwoTBs = value; }
        }

        public IeHiSiliconFloat_32bit OneTBPercent
        {
            get { return m_OneTBPercent; }
            internal set { m_OneTBPercent = value; }
        }

        public IeHiSiliconFloat_32bit TwoTBPercent
        {
            get { return m_TwoTBPercent; }
            internal set { m_TwoTBPercent = value; }
        }

        public IeHiSiliconFloat_32bit SingleStreamPercent
        {
            get { return m_SingleStreamPercent; }
            internal set { m_SingleStreamPercent = value; }
        }

        public IeHiSiliconFloat_32bit DualStreamPercent
        {
            get { return m_DualStreamPercent; }
            internal set { m_DualStreamPercent = value; }
        }

        public IeHiSiliconFloat_32bit SingleStreamSBLERPercent
        {
            get { return m_SingleStreamSBLERPercent; }
            internal set { m_SingleStreamSBLERPercent = value; }
        }

        /// <summary>
        /// Stream 1 SBLER percentage
        /// </summary>
        public IeHiSiliconFloat_32bit DualStream1SBLER
        {
            get { return m_DualStream1SBLER; }
            internal set { m_DualStream1SBLER = value; }
        }

        /// <summary>
        /// Stream 2 SBLER percentage
        /// </summary>
        public IeHiSiliconFloat_32bit DualStream2SBLER
        {
            get { return m_DualStream2SBLER; }
            internal set { m_DualStream2SBLER = value; }
        }

        #region Decoding
        /// <summary>
        /// Decode method
        /// </summary>
        /// <param name="frame">Data Frame</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">DecoderContext</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            AttemptFrm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            SuccessFrm = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            IeHiSiliconFloat_32bit m_IeSuccessRate = new IeHiSiliconFloat_32bit();
            m_IeSuccessRate.Decode(frame, cursor, context);
            SuccessRate = m_IeSuccessRate;
            IeHiSiliconFloat_32bit m_IeACKNACK = new IeHiSiliconFloat_32bit();
            m_IeACKNACK.Decode(frame, cursor, context);
            ACKNACK = m_IeACKNACK;
            IeHiSiliconFloat_32bit m_IeLessOperationRate = new IeHiSiliconFloat_32bit();
            m_IeLessOperationRate.Decode(frame, cursor, context);
            LessOperationRate = m_IeLessOperationRate;
            OneTB = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TwoTBs = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            
            IeHiSiliconFloat_32bit m_IeOneTBPercent = new IeHiSiliconFloat_32bit();
            m_IeOneTBPercent.Decode(frame, cursor, context);
            OneTBPercent = m_IeOneTBPercent;

            IeHiSiliconFloat_32bit m_IeTwoTBPercent = new IeHiSiliconFloat_32bit();
            m_IeTwoTBPercent.Decode(frame, cursor, context);
            TwoTBPercent = m_IeTwoTBPercent;

            IeHiSiliconFloat_32bit m_IeSingleStreamPercent = new IeHiSiliconFloat_32bit();
            m_IeSingleStreamPercent.Decode(frame, cursor, context);
            SingleStreamPercent = m_IeSingleStreamPercent;

            IeHiSiliconFloat_32bit m_IeDualStreamPercent = new IeHiSiliconFloat_32bit();
            m_IeDualStreamPercent.Decode(frame, cursor, context);
            DualStreamPercent = m_IeDualStreamPercent;
            
            IeHiSiliconFloat_32bit m_IeSingleStreamSBLERPercent1 = new IeHiSiliconFloat_32bit();
            m_IeSingleStreamSBLERPercent1.Decode(frame, cursor, context);
            SingleStreamSBLERPercent = m_IeSingleStreamSBLERPercent1;

            IeHiSiliconFloat_32bit m_IeDualStream1SBLER = new IeHiSiliconFloat_32bit();
            m_IeDualStream1SBLER.Decode(frame, cursor, context);
            DualStream1SBLER = m_IeDualStream1SBLER;

            IeHiSiliconFloat_32bit m_IeDualStream2SBLER = new IeHiSiliconFloat_32bit();
            m_IeDualStream2SBLER.Decode(frame, cursor, context);
            DualStream2SBLER = m_IeDualStream2SBLER;

        }
        #endregion

        #region memeber declaration
        UInt32 m_AttemptFrm; //Total number of packets attempted to be received
        UInt32 m_SuccessFrm; //Number of packets successfully received 
        IeHiSiliconFloat_32bit m_SuccessRate; //Success rate

        IeHiSiliconFloat_32bit m_ACKNACK; //Total number of packets successfully decoded. The NDPCH decoding is also included in this calculation
        IeHiSiliconFloat_32bit m_LessOperationRate; //Number of packets retreived less than the total number of attempted packets rate

        UInt32 m_OneTB; //Number of single stream instance in 1TB
        UInt32 m_TwoTBs; //Number of single stream instance in 2TBs

        IeHiSiliconFloat_32bit m_OneTBPercent;
        IeHiSiliconFloat_32bit m_TwoTBPercent;

        IeHiSiliconFloat_32bit m_SingleStreamPercent;
        IeHiSiliconFloat_32bit m_DualStreamPercent;

        IeHiSiliconFloat_32bit m_SingleStreamSBLERPercent; 
        IeHiSiliconFloat_32bit m_DualStream1SBLER;
        IeHiSiliconFloat_32bit m_DualStream2SBLER;

        #endregion
    }

}
