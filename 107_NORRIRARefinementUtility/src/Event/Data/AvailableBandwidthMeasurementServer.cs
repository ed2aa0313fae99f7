/*
 * Describes one available-bandwidth measurement server by a byte id, an address string and a port,
 * and converts to and from a complex event data bag under fixed keys. Clone rebuilds an instance
 * from the three values. GetHashCode, ToString and OnCompareTo all use the same three fields, and
 * comparison orders by id, then address, then port.
 */
using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Data
{
    [Serializable]
    public class AvailableBandwidthMeasurementServer : BusinessEntity<AvailableBandwidthMeasurementServer>, ICloneable<AvailableBandwidthMeasurementServer>
    {
        /// <summary>
        /// These keys are used both when reading a contract and when writing Data, so they must
        /// stay in step.
        /// </summary>
        private const string ServerIdKey = "ServerId";
        private const string ServerAddressKey = "ServerAddress";
        private const string PortKey = "Port";

        private byte serverId;
        private string serverAddress;
        private int port;

        public AvailableBandwidthMeasurementServer Clone()
        {
            // Goes through the public constructor, so the copy holds the same id, address
            // reference and port; strings are immutable, so sharing the address reference does not
            // let one instance change the other.
            return new AvailableBandwidthMeasurementServer(this.ServerId, this.ServerAddress, this.Port);
        }

        public AvailableBandwidthMeasurementServer(byte serverId, string serverAddress, int port)
        {
            this.ServerId = serverId;
            this.ServerAddress = serverAddress;
            this.Port = port;
        }

        public AvailableBandwidthMeasurementServer(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;
            // Id and port are read with 0 passed as the second argument, while the address read
            // takes no second argument.
            this.ServerId = data.GetByte(ServerIdKey, 0);
            this.ServerAddress = data.GetString(ServerAddressKey);
            this.Port = data.GetInt32(PortKey, 0);
        }

        public ComplexEventData Data
        {
            get
            {
                // A new bag is built on every get, with the three entries written in id, address,
                // port order.
                ComplexEventData data = new ComplexEventData();
                data.Add(ServerIdKey, this.ServerId);
                data.Add(ServerAddressKey, this.ServerAddress);
                data.Add(PortKey, this.Port);
                return data;
            }
        }

        public byte ServerId
        {
            get { return serverId; }
            private set { this.serverId = value; }
        }

        public string ServerAddress
        {
            get { return serverAddress; }
            private set { serverAddress = value; }
        }

        public int Port
        {
            get { return port; }
            private set { this.port = value; }
        }

        public override int GetHashCode()
        {
            // A null address contributes 0 instead of throwing, so an instance built with a null
            // address can still be hashed.
            return this.ServerId.GetHashCode() ^
                (this.ServerAddress == null ? 0 : this.ServerAddress.GetHashCode()) ^
                this.Port.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "Server ID: {0}, Server address: {1}, Port: {2}", this.ServerId, this.ServerAddress, this.Port);
        }

        protected override int OnCompareTo(AvailableBandwidthMeasurementServer other)
        {
            if (other == null)
            {
                return 1;
            }
            // The id is compared first; for example, ids 3 and 7 give a negative result whatever
            // the addresses and ports are.
            int result = this.ServerId.CompareTo(other.ServerId);
            if (result != 0)
            {
                return result;
            }

            // Ordinal comparison sorts by character code regardless of culture, and a null address
            // sorts before any non-null one.
            result = string.Compare(this.ServerAddress, other.ServerAddress, StringComparison.Ordinal);
            if (result != 0)
            {
                return result;
            }

            // The port decides only when both id and address are equal.
            return this.Port.CompareTo(other.Port);
        }
    }
}
