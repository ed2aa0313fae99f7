/*
 * Exposes a reported connection notice for an agent data channel. The constructor passes the bytes
 * to the base reported-data frame and creates six fields owned by it. Each property reads one
 * field and converts it: the status byte is cast to ConnectionStatus, the numbers are returned as
 * they are, and the byte arrays are decoded as ASCII.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Equipment.HiSilicon.Enums;

namespace NORRIRA.Equipment.HiSilicon.Frames
{
    [Serializable]
    public class AgentChannelConnectionInformation : HiSiliconReportedDataFrame
    {
        private ByteField connectionStatus;
        private ByteField userEquipmentId;
        private UShortField dataChannelPort;
        private ByteArrayField userEquipmentName;
        private ByteArrayField userEquipmentImei;
        private ByteArrayField connectAddress;

        public ConnectionStatus ConnectionStatus
        {
            get
            {
                // A byte with no matching enum member is still cast and comes back as a bare
                // number.
                return (ConnectionStatus)connectionStatus.Value;
            }
        }

        public byte UserEquipmentId
        {
            get
            {
                return userEquipmentId.Value;
            }
        }

        public UInt16 DataChannelPort
        {
            get
            {
                return dataChannelPort.Value;
            }
        }

        /// <summary>
        /// Shared by the name and IMEI getters to strip trailing spaces and NUL padding. For
        /// example, a 16-byte IMEI holding 15 digits and one NUL returns just the 15 digits.
        /// </summary>
        private static char[] spaceAndNull = { (char)0x20, (char)0 };
        public string UserEquipmentName
        {
            get
            {
                return Encoding.ASCII.GetString(userEquipmentName.Value).TrimEnd(spaceAndNull);
            }
        }

        public string Imei
        {
            get
            {
                return Encoding.ASCII.GetString(userEquipmentImei.Value).TrimEnd(spaceAndNull);
            }
        }

        public string Address
        {
            get
            {
                // Unlike the name and IMEI, the address is not trimmed, so any padding bytes stay
                // in the returned string.
                return Encoding.ASCII.GetString(connectAddress.Value);
            }
        }

        public AgentChannelConnectionInformation(byte[] value, int size)
            : base(value, size)
        {
            connectionStatus = new ByteField(this);
            userEquipmentId = new ByteField(this);
            dataChannelPort = new UShortField(this);
            userEquipmentName = new ByteArrayField(32, this);
            userEquipmentImei = new ByteArrayField(16, this);
            connectAddress = new ByteArrayField(40, this);
        }
    }
}
