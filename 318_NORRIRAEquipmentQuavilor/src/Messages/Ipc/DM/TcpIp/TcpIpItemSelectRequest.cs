/*
 * DM control request that selects TCP/IP items, carrying a uint timestamp and ushort downlink and
 * uplink maximum dump sizes. One constructor wraps an existing byte array. The other builds a
 * request with command type TcpIpItemSelectRequest and gives the base a size equal to the sum of
 * the three field sizes. Only the private setters write the values, so they are fixed once the
 * object is built.
 */
using System;
using System.Collections.Generic;
using T = NORRIRA.DataModel;
using NORRIRA.DataModel.BigEndian;

namespace NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.TcpIp
{
    [Serializable]
    class TcpIpItemSelectRequest : DmControlMessage
    {
        private T.UIntField m_timeStamp;
        private T.UShortField m_downlinkMaxDumpSize;
        private T.UShortField m_uplinkMaxDumpSize;

        internal TcpIpItemSelectRequest(byte[] value, int size)
            : base(value, size)
        {
            SetupFields();
        }

        // Written (the constructor that builds the request to send stood nowhere): the largest TCP/IP packet dumps the
        // phone is to report, down and up link (0 for none).
        internal TcpIpItemSelectRequest(byte msgSeq, ushort downlinkMaxDumpSize, ushort uplinkMaxDumpSize)
            : base(msgSeq, Enum.ControlCommandType.TcpIpItemSelectRequest, SizeOfFields(0))
        {
            // Creates the same three fields, in the same order, as the byte-array constructor, so
            // built and parsed requests share one layout; it must run before the sizes are
            // assigned.
            SetupFields(null);
            DownlinkMaxDumpSize = downlinkMaxDumpSize;
            UplinkMaxDumpSize = uplinkMaxDumpSize;
        }

        /// <summary>
        /// The building constructor does not assign this value.
        /// </summary>
        internal uint Timestamp
        {
            get
            {
                return m_timeStamp.Value;
            }
            private set
            {
                m_timeStamp.Value = value;
            }
        }

        internal ushort DownlinkMaxDumpSize
        {
            get
            {
                return m_downlinkMaxDumpSize.Value;
            }
            private set
            {
                m_downlinkMaxDumpSize.Value = value;
            }
        }

        internal ushort UplinkMaxDumpSize
        {
            get
            {
                return m_uplinkMaxDumpSize.Value;
            }
            private set
            {
                m_uplinkMaxDumpSize.Value = value;
            }
        }

        private void SetupFields(IEnumerable<ITcpIpItem> itemStatusList)
        {
            m_timeStamp = new T.UIntField(this);
            m_downlinkMaxDumpSize = new T.UShortField(this);
            m_uplinkMaxDumpSize = new T.UShortField(this);
        }
        
        private void SetupFields()
        {
            m_timeStamp = new T.UIntField(this);
            m_downlinkMaxDumpSize = new T.UShortField(this);
            m_uplinkMaxDumpSize = new T.UShortField(this);
        }

        /// <summary>
        /// One UIntField size plus two UShortField sizes; the result is the same for any argument,
        /// so SizeOfFields(0) equals every other call.
        /// </summary>
        private static int SizeOfFields(int length)
        {
            return T.UIntField.SizeOf + T.UShortField.SizeOf + T.UShortField.SizeOf;
        }
    }
}
