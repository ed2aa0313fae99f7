/*
 * Holds one PDN configuration and moves it to and from a binary stream: an APN, an IPv4 address,
 * an IPv6 address, and read-only lists of IPv4 and IPv6 DNS addresses. Deserialize reads a
 * two-byte major/minor stamp and then the fields in a fixed order. Serialize writes the same stamp
 * and fields in the same order, and SerializeSize adds up the byte count of that layout, so the
 * three methods must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.IO;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    [Serializable]
    [DisplayName("PDN Configuration")]
    [CLSCompliant(false)]
    public class PdnConfig : SerializableItem
    {
        #region Private Generated Members
        /// <summary>
        /// Version stamp written by Serialize. The constructor always sets it to Version_1_0, so an
        /// item read under any other stamp is written back as Version_1_0.
        /// </summary>
        private System.Version currentVersion;
        private string apn;
        private NetworkAddress ipv4;
        private NetworkAddress ipv6;
        /// <summary>
        /// Deserialize fills both DNS lists through List.AsReadOnly, while the constructor stores
        /// whatever collection references it is given without checks.
        /// </summary>
        private ReadOnlyCollection<NetworkAddress> dnsV4;
        private ReadOnlyCollection<NetworkAddress> dnsV6;
        #endregion

        public PdnConfig(string apn, NetworkAddress ipv4, NetworkAddress ipv6, ReadOnlyCollection<NetworkAddress> dnsV4, ReadOnlyCollection<NetworkAddress> dnsV6)            
        {
            this.currentVersion = SerializeVersion.Version_1_0;
            this.Apn = apn;
            this.Ipv4 = ipv4;
            this.Ipv6 = ipv6;
            this.DnsV4 = dnsV4;
            this.DnsV6 = dnsV6;
        }

        [DisplayName("APN")]
        public string Apn
        {
            get
            {
                return this.apn;
            }
            internal set { this.apn = value; }
        }
        
        [TextDecodeCustomPropertyFormatter(typeof(NetworkAddressFormatter))]
        [DisplayName("IPv4")]
        public NetworkAddress Ipv4 { get { return this.ipv4; } internal set { this.ipv4 = value; } }        
        
        [TextDecodeCustomPropertyFormatter(typeof(NetworkAddressFormatter))]
        [DisplayName("IPv6")]
        public NetworkAddress Ipv6 { get { return this.ipv6; } internal set { this.ipv6 = value; } }
        
        [TextDecodeCustomPropertyFormatter(typeof(NetworkAddressFormatter))]
        [DisplayName("DNS IPv4 Addresses")]
        public ReadOnlyCollection<NetworkAddress> DnsV4 { get { return this.dnsV4; } internal set { this.dnsV4 = value; } }
        
        [TextDecodeCustomPropertyFormatter(typeof(NetworkAddressFormatter))]
        [DisplayName("DNS IPv6 Addresses")]
        public ReadOnlyCollection<NetworkAddress> DnsV6 { get { return this.dnsV6; } internal set { this.dnsV6 = value; } }

        /// <summary>
        /// Reads the two version bytes first. When the stamp is at or above Version_1_0, it reads
        /// the APN, the two address strings and the two DNS lists in that order. Otherwise it
        /// consumes nothing further and returns an empty APN, new NetworkAddress objects and empty
        /// DNS lists.
        /// </summary>
        internal static PdnConfig Deserialize(BinaryReader reader)
        {
            int majorVersion = reader.ReadByte();
            int minorVersion = reader.ReadByte();

            var version = new System.Version(majorVersion, minorVersion);

            string apn = string.Empty;
            NetworkAddress ipv4 = new NetworkAddress();
            NetworkAddress ipv6 = new NetworkAddress();
            List<NetworkAddress> dnsV4 = new List<NetworkAddress>();
            List<NetworkAddress> dnsV6 = new List<NetworkAddress>();

            if (version >= SerializeVersion.Version_1_0)
            {
                apn = reader.ReadString();
                ipv4.Address = reader.ReadString();
                ipv6.Address = reader.ReadString();
                // Each DNS entry is one string wrapped in a new NetworkAddress. The list framing
                // around the entries is left to ObjectFrameSerializationHelper and must mirror its
                // Serialize call below.
                dnsV4 = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => new NetworkAddress(binaryReader.ReadString()));
                dnsV6 = ObjectFrameSerializationHelper.DeserializeList(reader, (binaryReader) => new NetworkAddress(binaryReader.ReadString()));
            }

            return new PdnConfig(apn, ipv4, ipv6, dnsV4.AsReadOnly(), dnsV6.AsReadOnly());
        }

        internal override void Serialize(BinaryWriter writer)
        {
            writer.Write((byte)this.currentVersion.Major);
            writer.Write((byte)this.currentVersion.Minor);

            writer.Write(this.Apn);
            writer.Write(this.Ipv4.Address);
            writer.Write(this.Ipv6.Address);

            ObjectFrameSerializationHelper.Serialize(writer, this.DnsV4, (binaryWriter, item) => binaryWriter.Write(item.Address));
            ObjectFrameSerializationHelper.Serialize(writer, this.DnsV6, (binaryWriter, item) => binaryWriter.Write(item.Address));
        }

        internal override int SerializeSize()
        {
            // Counts one length-prefix byte plus one byte per character for each string, so an
            // 8-character APN adds 9. The helper sizes each DNS list using the same per-entry
            // rule.
            return
                2 + // Major- and Minor Version;                
                this.Apn.Length + 1 +
                this.Ipv4.Address.Length + 1 +
                this.Ipv6.Address.Length + 1 +
                ObjectFrameSerializationHelper.SerializeSize(this.DnsV4, item => item.Address.Length + 1) +
                ObjectFrameSerializationHelper.SerializeSize(this.DnsV6, item => item.Address.Length + 1);
        }
    }
}
