/*
 * Decodes a packet-service-status indication from three TLVs. Type 0x01 holds the connection
 * status byte at position 0 and a reconfiguration flag at position 1. Type 0x10 holds an Int16
 * call end reason, and 0x11 holds a verbose reason pair. Each property re-reads the message and
 * has its own fallback when its data cannot be read: Disconnected, false or null.
 */
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Indication
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    [Serializable]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "This is the hierarchy")]
    internal class PacketServiceStatus : Message
    {
        private const byte PacketServiceStatusType = 0x01;
        private const byte CallEndReasonTypeX = 0x10;
        private const byte VerboseCallEndReasonTypeX = 0x11;

        internal PacketServiceStatus(byte[] value, int size)
            : base(value, size)
        {
        }

        internal ConnectionStatus ConnectionStatus
        {
            get
            {
                ConnectionStatus connectionStatus = ConnectionStatus.Disconnected;

                byte value = 0;
                if (this.TryGetFromTypeAtPosition(PacketServiceStatusType, 0, out value))
                {
                    connectionStatus = (ConnectionStatus)value;
                }

                return connectionStatus;
            }
        }

        internal bool IsReconfigurationRequired
        {
            get
            {
                bool isRequired = false;

                byte value = 0;
                if (this.TryGetFromTypeAtPosition(PacketServiceStatusType, 1, out value))
                {
                    // Only the byte 1 counts as true; 0, 2 or any other value gives false.
                    isRequired = (value == 1) ? true : false;
                }

                return isRequired;
            }
        }

        internal CallEndReason? CallEndReason
        {
            get
            {
                Int16 value = 0;

                CallEndReason? reason = null;

                // Read as a signed Int16 and cast, so a negative code becomes a negative enum
                // value.
                if (this.TryGetFromType(CallEndReasonTypeX, out value))
                {
                    reason = (CallEndReason)value;
                }

                return reason;
            }
        }

        internal VerboseCallEndReasonType? CallEndReasonType
        {
            get
            {
                VerboseCallEndReasonType? type = null;
                Int16 reason = 0;
                Int16 subReason = 0;

                // The 0x11 TLV is read as two Int16 values: the first becomes the returned
                // VerboseCallEndReasonType, and the second, subReason, is discarded.
                if (this.TryGetFromType(VerboseCallEndReasonTypeX, out reason, out subReason))
                {
                    type = (VerboseCallEndReasonType)reason;
                }

                return type;
            }
        }
    }
}
