/*
 * Builds an eight-byte subsystem request for GPRS log statistics and recognises its replies by a
 * four-byte header. The command code, subsystem ID and subsystem command are static and also form
 * the shared Response header, while each instance keeps its own request, log type, zero-stats and
 * additional-info bytes. Every setter stores its value and calls Rebuild, so the request reflects
 * the latest settings, but a fresh instance has no request bytes until a setter has run.
 */
using System;
using System.Text;

namespace NORRIRA.Equipment.Qualcomm.Message
{
    public class GprsLogPacket : IMessage
    {
        static private byte m_cmdCode;
        static private byte m_subSysID;
        static private byte[] m_subSysCmdCode;
        private NORRIRA.Core.Data m_request;
        static private NORRIRA.Core.Data m_response;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1034", Justification="Only used for GprsLogPacket")]
        public enum LogPacket
        {
            Unknown = 0,
            RLCULStatistics = 0x520A,            // (20994U) : Example 0x520A
            RLCDLStatistics = 0x5212             // (21002U) : Example 0x5212
        }

        // Possible log types in cellular
        private byte[] m_logPacketType;
        private byte m_zeroStats;
        private byte m_additionalInfo;

        public GprsLogPacket()
        {
            m_request = new NORRIRA.Core.Data(8);
            // Default log type is RLCULStatistics (0x520A) stored low byte first, which is the
            // order BitConverter gives on a little-endian host.
            m_logPacketType = new byte[2] { 0x0A, 0x52 };
        }

        #region IMessage Members

        public NORRIRA.Core.Data Request
        {
            get { return m_request; }
        }

        public NORRIRA.Core.Data Response
        {
            get { return m_response; }
        }

        public bool IsResponse(NORRIRA.Core.Data message)
        {
            return IsResponseMessage(message);
        }

        #endregion

        
        public void SetLogPacketType(LogPacket logPacket)
        {
            // Possible log packet types
            m_logPacketType = BitConverter.GetBytes((ushort)(int)logPacket);
            Rebuild();
        }

        public void SetZeroStats(byte zeroStats)
        {
            m_zeroStats = zeroStats;
            Rebuild();
        }

        public void SetAdditionalInfo(byte additionalInfo)
        {
            m_additionalInfo = additionalInfo;
            Rebuild();
        }

        static GprsLogPacket()
        {
            m_cmdCode = 0x4B;
            m_subSysID = 8;

            m_subSysCmdCode = new byte[2] {0x05, 0x00};
            // Cellular response code
            byte[] buffer = new byte[4];
            buffer[0] = m_cmdCode;
            buffer[1] = m_subSysID;
            buffer[2] = m_subSysCmdCode[0];
            buffer[3] = m_subSysCmdCode[1];
            m_response = new NORRIRA.Core.Data(buffer);
        }

        public static bool IsResponseMessage(NORRIRA.Core.Data message)
        {
            return (message.IndexOf(m_response.GetInternalData(), 0, m_response.Count - 1, NORRIRA.Core.Data.Match.Full) == 0);
        }

        #region Private methods

        /// <summary>
        /// Layout is 4B 08 05 00, zero-stats, two log-type bytes, additional info; for example the
        /// default type with zero-stats 1 and info 0 gives 4B 08 05 00 01 0A 52 00.
        /// </summary>
        private void Rebuild()
        {
            m_request.Clear();
            m_request.AddData(m_cmdCode);
            m_request.AddData(m_subSysID);
            m_request.AddData(m_subSysCmdCode);
            m_request.AddData(m_zeroStats);
            m_request.AddData(m_logPacketType);
            m_request.AddData(m_additionalInfo);
            return;
        }
        #endregion
    }
}
