/*
 * Holds one component of an EPS packet filter: a type ID plus the single value that goes with that
 * type, which is a remote masked IP address, protocol/next-header byte, local or remote port
 * range, SPI, DSCP mask or flow label. The constructor and Deserialize both use the type ID to
 * pick which argument to keep, and every value setter clears all the other values first, so at
 * most one optional value is non-null at a time. Serialize writes a two-byte version header, the
 * type ID as an Int32 and then only the matching value. Deserialize reads back in that same order.
 * SerializeSize adds up whatever is present, which by the one-value rule is just the header, the
 * type ID and that single payload.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    /// <summary>
    /// EPS Packet Filter Component
    /// </summary>
    [Serializable()]
    [System.CLSCompliant(false)]
    [System.ComponentModel.DisplayName("EPS Packet Filter Component ")]
    public class EpsPacketFilterComponent : SerializableItem
    {
        /// <summary>
        /// Version written as the two header bytes by Serialize; the constructor sets it to 1.0.
        /// </summary>
        private Version currentVersion;
        /// <summary>
        /// The optional fields below are kept mutually exclusive by ResetAllValues in each setter,
        /// so the instance's state is the type ID plus at most one of them.
        /// </summary>
        private MaskedIpAddress optionalRemoteIpAddress;
        private byte? optionalProtocolIdNextHeader;
        private ProtocolPortRange optionalLocalPortRange;
        private ProtocolPortRange optionalRemotePortRange;
        private uint? optionalSpi;
        private IpDscpValueMask optionalDscp;
        private uint? optionalFlowLabel;

        /// <summary>
        /// Create a EpsPacketFilterComponent object.
        /// </summary>
        /// <param name="epsPacketFilterComponentTypeId">EPS Packet Filter Component Type ID</param>
        /// <param name="optionalRemoteIpAddress">Remote IP Address</param>
        /// <param name="optionalProtocolIdNextHeader">Protocol ID Next Header</param>
        /// <param name="optionalLocalPortRange">Local Port Range</param>
        /// <param name="optionalRemotePortRange">Remote Port Range</param>
        /// <param name="optionalSpi">Security Parameter Index</param>
        /// <param name="optionalDscp">DSCP Value Mask</param>
        /// <param name="optionalFlowLabel">IPv6 Flow Label</param>
        public EpsPacketFilterComponent
        (
            EpsPacketFilterComponentTypeId epsPacketFilterComponentTypeId,
            MaskedIpAddress optionalRemoteIpAddress,
            byte? optionalProtocolIdNextHeader,
            ProtocolPortRange optionalLocalPortRange,
            ProtocolPortRange optionalRemotePortRange,
            uint? optionalSpi,
            IpDscpValueMask optionalDscp,
            uint? optionalFlowLabel)
        {
            // The type ID must be assigned before the switch, because the switch reads the
            // property rather than the parameter.
            currentVersion = SerializeVersion.Version_1_0;
            this.EpsPacketFilterComponentTypeId = epsPacketFilterComponentTypeId;
            // Only the argument matching the type is stored, and the others are ignored even if
            // non-null. For None or any type not listed, every optional value stays null.
            switch(EpsPacketFilterComponentTypeId)
            {
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv4RemoteAddressType:
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv6RemoteAddressType:
                    // IPv4 and IPv6 remote address types share one field, so only the type ID
                    // tells them apart.
                    this.OptionalRemoteIpAddress = optionalRemoteIpAddress;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentProtocolIdNextHeaderType:
                    this.OptionalProtocolIdNextHeader = optionalProtocolIdNextHeader;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentLocalPortRangeType:
                    this.OptionalLocalPortRange = optionalLocalPortRange;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentRemotePortRangeType:
                    this.OptionalRemotePortRange = optionalRemotePortRange;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentSecurityParameterIndexType:
                    this.OptionalSpi = optionalSpi;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentTypeOfServiceTrafficClassType:
                    this.OptionalDscp = optionalDscp;
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentFlowLabelType:
                    this.OptionalFlowLabel = optionalFlowLabel;
                    break;
            }
        }

        /// <summary>
        /// EPS Packet Filter Component Type ID
        /// </summary>
        [System.ComponentModel.DisplayName("EPS Packet Filter Component Type ID")]
        public EpsPacketFilterComponentTypeId EpsPacketFilterComponentTypeId
        {
            // Setting the type does not touch the stored value, and Serialize relies on the two
            // agreeing.
            get;
            internal set;
        }

        /// <summary>
        /// Remote IP Address
        /// </summary>
        [System.ComponentModel.DisplayName("Remote IP Address")]
        public MaskedIpAddress OptionalRemoteIpAddress
        {
            get
            {
                return this.optionalRemoteIpAddress;
            }
            // Clears every optional value before storing this one, so assigning here drops
            // whatever other value the component held. Assigning null leaves the component with no
            // value at all.
            internal set
            {
                this.ResetAllValues();
                this.optionalRemoteIpAddress = value;
            }
        }

        /// <summary>
        /// Protocol ID Next Header
        /// </summary>
        [System.ComponentModel.DisplayName("Protocol ID Next Header")]
        public byte? OptionalProtocolIdNextHeader
        {
            get
            {
                return this.optionalProtocolIdNextHeader;
            }
            // Same exclusive rule as the other setters: this clears the address, ports, SPI, DSCP
            // and flow label.
            internal set
            {
                this.ResetAllValues();
                this.optionalProtocolIdNextHeader = value;
            }
        }

        /// <summary>
        /// Local Port Range
        /// </summary>
        [System.ComponentModel.DisplayName("Local Port Range")]
        public ProtocolPortRange OptionalLocalPortRange
        {
            get
            {
                return this.optionalLocalPortRange;
            }
            // Clears all other optional values, including the remote port range, so local and
            // remote ranges cannot both be held.
            internal set
            {
                this.ResetAllValues();
                this.optionalLocalPortRange = value;
            }
        }

        /// <summary>
        /// Remote Port Range
        /// </summary>
        [System.ComponentModel.DisplayName("Remote Port Range")]
        public ProtocolPortRange OptionalRemotePortRange
        {
            get
            {
                return this.optionalRemotePortRange;
            }
            internal set
            {
                this.ResetAllValues();
                this.optionalRemotePortRange = value;
            }
        }

        /// <summary>
        /// Security Parameter Index
        /// </summary>
        [System.ComponentModel.DisplayName("Security Parameter Index")]
        public uint? OptionalSpi
        {
            get
            {
                return this.optionalSpi;
            }
            // Clears the other values first, keeping SPI the only payload that SerializeSize
            // counts.
            internal set
            {
                this.ResetAllValues();
                this.optionalSpi = value;
            }
        }

        /// <summary>
        /// DSCP Value Mask
        /// </summary>
        public IpDscpValueMask OptionalDscp
        {
            get
            {
                return this.optionalDscp;
            }
            // Same clear-then-assign rule as the other optional values.
            internal set
            {
                this.ResetAllValues();
                this.optionalDscp = value;
            }
        }

        /// <summary>
        /// IPv6 Flow Label
        /// </summary>
        [System.ComponentModel.DisplayName("IPv6 Flow Label")]
        public uint? OptionalFlowLabel
        {
            get
            {
                return this.optionalFlowLabel;
            }
            // Clears all other values first, like every optional setter.
            internal set
            {
                this.ResetAllValues();
                this.optionalFlowLabel = value;
            }
        }

        /// <summary>
        /// Deserialize the Item.
        /// </summary>
        internal static EpsPacketFilterComponent Deserialize(System.IO.BinaryReader reader)
        {
            // Header is two single bytes, major then minor, matching what Serialize writes.
            Int32 major = reader.ReadByte();
            Int32 minor = reader.ReadByte();
            Version version = new Version(major, minor);
            // These defaults are what gets returned when the version is below 1.0: type None and
            // no values, with nothing read past the header.
            EpsPacketFilterComponentTypeId epsPacketFilterComponentTypeId = EpsPacketFilterComponentTypeId.None;
            MaskedIpAddress optionalRemoteIpAddress = null;
            byte? optionalProtocolIdNextHeader = null;
            ProtocolPortRange optionalLocalPortRange = null;
            ProtocolPortRange optionalRemotePortRange = null;
            uint? optionalSpi = null;
            IpDscpValueMask optionalDscp = null;
            uint? optionalFlowLabel = null;

            if (version >= SerializeVersion.Version_1_0)
            {
                // The type ID is read as a little-endian Int32 and cast without a range check, so
                // an unknown number still becomes an enum value.
                epsPacketFilterComponentTypeId = (EpsPacketFilterComponentTypeId)reader.ReadInt32();
                // Picks how many payload bytes to read from the type ID: 1 for protocol ID, 4 for
                // SPI or flow label, and the nested item's own format for the address, port ranges
                // and DSCP.
                switch(epsPacketFilterComponentTypeId)
                {
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv4RemoteAddressType:
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv6RemoteAddressType:
                        optionalRemoteIpAddress = MaskedIpAddress.Deserialize(reader);
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentProtocolIdNextHeaderType:
                        optionalProtocolIdNextHeader = reader.ReadByte();
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentLocalPortRangeType:
                        optionalLocalPortRange = ProtocolPortRange.Deserialize(reader);
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentRemotePortRangeType:
                        optionalRemotePortRange = ProtocolPortRange.Deserialize(reader);
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentSecurityParameterIndexType:
                        optionalSpi = reader.ReadUInt32();
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentTypeOfServiceTrafficClassType:
                        optionalDscp = IpDscpValueMask.Deserialize(reader);
                        break;
                    case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentFlowLabelType:
                        optionalFlowLabel = reader.ReadUInt32();
                        break;
                    // For unknown types no payload is read, and the reader is left just after the
                    // 4-byte type ID.
                    default:
                        break;
                }
            }

            // Goes through the constructor so the same type-to-field selection applies as for
            // callers building a component directly.
            return new EpsPacketFilterComponent(
                epsPacketFilterComponentTypeId,
                optionalRemoteIpAddress,
                optionalProtocolIdNextHeader,
                optionalLocalPortRange,
                optionalRemotePortRange,
                optionalSpi,
                optionalDscp,
                optionalFlowLabel);
        }

        /// <summary>
        /// Serialize the Item
        /// </summary>
        internal override void Serialize(System.IO.BinaryWriter writer)
        {
            writer.Write((byte)currentVersion.Major);
            writer.Write((byte)currentVersion.Minor);

            // The type ID is written before the payload so Deserialize knows which branch to take.
            writer.Write((Int32)EpsPacketFilterComponentTypeId);

            // Writes only the value named by the type ID. That value must be set, because the
            // nullable cases use .Value and the reference cases call Serialize on the member.
            switch(this.EpsPacketFilterComponentTypeId)
            {
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv4RemoteAddressType:
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentIpv6RemoteAddressType:
                    this.OptionalRemoteIpAddress.Serialize(writer);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentProtocolIdNextHeaderType:
                    writer.Write(this.OptionalProtocolIdNextHeader.Value);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentLocalPortRangeType:
                    this.OptionalLocalPortRange.Serialize(writer);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentRemotePortRangeType:
                    this.OptionalRemotePortRange.Serialize(writer);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentSecurityParameterIndexType:
                    writer.Write(this.OptionalSpi.Value);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentTypeOfServiceTrafficClassType:
                    this.OptionalDscp.Serialize(writer);
                    break;
                case EpsPacketFilterComponentTypeId.EpsPacketFilterComponentFlowLabelType:
                    writer.Write(this.OptionalFlowLabel.Value);
                    break;
                // None and unlisted types write no payload, giving a 6-byte record of just header
                // and type ID.
                default:
                    break;
            }
        }

        /// <summary>
        /// Return count of the Item serialized into bytes array.
        /// </summary>
        internal override int SerializeSize()
        {
            // Adds every optional member that is present. Because the setters keep only one, this
            // is 6 plus that payload. Example: an SPI component gives 1 + 1 + 4 + 4 = 10 bytes,
            // and a protocol ID component gives 1 + 1 + 4 + 1 = 7.
            return /* Major property version */   1 +
                   /* Minor property version */   1 +
                   /* EPS Packet Filter Component Type ID */ 4 +
                   /* Remote IP Address */ (this.OptionalRemoteIpAddress != null ? this.OptionalRemoteIpAddress.SerializeSize() : 0) +
                   /* Protocol ID Next Header */ (this.OptionalProtocolIdNextHeader.HasValue ? 1 : 0) +
                   /* Local Port Range */ (this.OptionalLocalPortRange != null ? this.OptionalLocalPortRange.SerializeSize() : 0) +
                   /* Remote Port Range */ (this.OptionalRemotePortRange != null ? this.OptionalRemotePortRange.SerializeSize() : 0) +
                   /* Security Parameter Index */ (this.OptionalSpi.HasValue ? 4 : 0) +
                   /* Mask Value Pair */ (this.OptionalDscp != null ? this.OptionalDscp.SerializeSize() : 0) +
                   /* IPv6 Flow Label */ (this.OptionalFlowLabel.HasValue ? 4 : 0);
        }

        /// <summary>
        /// Reset Optional Fields.
        /// </summary>
        private void ResetAllValues()
        {
            // Called by every optional setter before it assigns, and this is what enforces the
            // single-value rule.
            this.optionalRemoteIpAddress = null;
            this.optionalProtocolIdNextHeader = null;
            this.optionalLocalPortRange = null;
            this.optionalRemotePortRange = null;
            this.optionalSpi = null;
            this.optionalDscp = null;
            this.optionalFlowLabel = null;
        }

    }
}
