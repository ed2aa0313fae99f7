/*
 * Read-only view of the TCP/IP item select response, mapping a uint timestamp and two ushort dump
 * sizes. It has only a byte-array constructor, so it is parsed and never built, and no setters
 * exist.
 */
using System;
using NORRIRA.DataModel.BigEndian;
using T = NORRIRA.DataModel;
 

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp
{
    [Serializable]
    class TcpIpItemSelectResponse : DmControlMessage
    {
        private T.UIntField m_timeStamp;
        private T.UShortField m_downlinkMaxDumpSize;
        private T.UShortField m_uplinkMaxDumpSize;
        
        internal TcpIpItemSelectResponse(byte[] value, int size)
            : base(value, size)
        {
            SetupFields();
        }

        internal uint Timestamp
        {
            get
            {
                return m_timeStamp.Value;
            }
        }

        internal ushort DownlinkMaxDumpSize
        {
            get
            {
                return m_downlinkMaxDumpSize.Value;
            }
        }

        internal ushort UplinkMaxDumpSize
        {
            get
            {
                return m_uplinkMaxDumpSize.Value;
            }
        }

        /// <summary>
        /// Same field order as the request; changing it shifts the position each value is read
        /// from.
        /// </summary>
        private void SetupFields()
        {
            m_timeStamp = new T.UIntField(this);
            m_downlinkMaxDumpSize = new T.UShortField(this);
            m_uplinkMaxDumpSize = new T.UShortField(this);
        }
    }
}
