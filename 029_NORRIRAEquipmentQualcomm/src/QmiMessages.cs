// The QMI (Qualcomm MSM Interface) requests and responses the API executers send and read, which stood nowhere,
// written from their callers in the pattern of the NetworkAccessService/DeviceManagementService messages beside them.
// TLV numbers follow the published QMI service layouts (WDS, VOICE, DMS): request values are mandatory TLV 0x01 and
// optional 0x10.., every response carries its result in TLV 0x02.
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService
{
    using System;

    [Serializable]
    internal abstract class Message : ServiceMessage
    {
        protected Message(MessageType messageType, ushort transactionId, MessageIdentity identity, int size)
            : base(ServiceType.Wds, messageType, transactionId, (ushort)identity, size)
        {
        }

        protected Message(byte[] value, int size)
            : base(ServiceType.Wds, value, size)
        {
        }

        internal MessageIdentity WDSIdentity
        {
            get { return (MessageIdentity)this.MessageId; }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Request
{
    using System;
    using System.Net;

    [Serializable]
    internal class StartNetworkInterface : Message
    {
        private const byte PrimaryDnsType = 0x10;
        private const byte SecondaryDnsType = 0x11;
        private const byte ApnNameType = 0x14;
        private const byte UsernameType = 0x17;
        private const byte PasswordType = 0x18;
        private const byte ProfileIndex3GppType = 0x31;

        internal StartNetworkInterface(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.StartNetworkInterface, 0)
        {
        }

        internal IPAddress PrimaryDnsIpv4AdressPreference
        {
            set { AddValue(PrimaryDnsType, value.GetAddressBytes()); }
        }

        internal IPAddress SecondaryDnsIpv4AdressPreference
        {
            set { AddValue(SecondaryDnsType, value.GetAddressBytes()); }
        }

        internal string ApnName
        {
            set { AddValue(ApnNameType, value); }
        }

        internal string Username
        {
            set { AddValue(UsernameType, value); }
        }

        internal string Password
        {
            set { AddValue(PasswordType, value); }
        }

        internal byte ProfileIndex3Gpp
        {
            set { AddValue(ProfileIndex3GppType, new[] { value }); }
        }
    }

    [Serializable]
    internal class StopNetworkInterface : Message
    {
        private const byte PacketDataHandleType = 0x01;

        internal StopNetworkInterface(ushort transactionId, uint packetDataHandle)
            : base(MessageType.Request, transactionId, MessageIdentity.StopNetworkInterface, 0)
        {
            AddValue(PacketDataHandleType, (uint?)packetDataHandle);
        }
    }

    /// <summary>Aborts the request of a transaction (TLV 0x01: its transaction id), as NetworkAccessService's Abort.</summary>
    [Serializable]
    internal class Abort : Message
    {
        internal Abort(ushort transactionId, ushort abortTransactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.Abort, 0)
        {
            AddValue(0x01, (ushort?)abortTransactionId);
        }
    }

    [Serializable]
    internal class GetPacketServiceStatus : Message
    {
        internal GetPacketServiceStatus(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetPacketServiceStatus, 0)
        {
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.WirelessDataService.Response
{
    using System;

    [Serializable]
    internal class Reset : Base
    {
        internal Reset(byte[] value, int size) : base(value, size)
        {
        }
    }

    [Serializable]
    internal class Abort : Base
    {
        internal Abort(byte[] value, int size) : base(value, size)
        {
        }
    }

    [Serializable]
    internal class StartNetworkInterface : Base
    {
        private const byte PacketDataHandleType = 0x01;

        internal StartNetworkInterface(byte[] value, int size) : base(value, size)
        {
        }

        internal uint PacketDataHandle
        {
            get
            {
                uint handle;
                return TryGetFromType(PacketDataHandleType, out handle) ? handle : 0;
            }
        }
    }

    [Serializable]
    internal class StopNetworkInterface : Base
    {
        internal StopNetworkInterface(byte[] value, int size) : base(value, size)
        {
        }
    }

    [Serializable]
    internal class GetPacketServiceStatus : Base
    {
        private const byte ConnectionStatusType = 0x01;

        internal GetPacketServiceStatus(byte[] value, int size) : base(value, size)
        {
        }

        // None where the response carries no status (the NDIS connect executer tells "undefined" so).
        internal ConnectionStatus? ConnectionStatus
        {
            get
            {
                byte status;
                return TryGetFromType(ConnectionStatusType, out status) ? (ConnectionStatus?)status : null;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request
{
    using System;

    [Serializable]
    internal class DialCall : Message
    {
        private const byte CallingNumberType = 0x01;
        private const byte CallTypeType = 0x10;

        internal DialCall(ushort transactionId, string callingNumber, CallType? callType)
            : base(MessageType.Request, transactionId, MessageIdentity.DialCall, 0)
        {
            AddValue(CallingNumberType, callingNumber);
            if (callType.HasValue)
            {
                AddValue(CallTypeType, new[] { (byte)callType.Value });
            }
        }
    }

    [Serializable]
    internal class AnswerCall : Message
    {
        internal AnswerCall(ushort transactionId, byte callId)
            : base(MessageType.Request, transactionId, MessageIdentity.AnswerCall, 0)
        {
            AddValue(0x01, new[] { callId });
        }
    }

    [Serializable]
    internal class EndCall : Message
    {
        internal EndCall(ushort transactionId, byte callId)
            : base(MessageType.Request, transactionId, MessageIdentity.EndCall, 0)
        {
            AddValue(0x01, new[] { callId });
        }
    }

    [Serializable]
    internal class GetAllCallInfo : Message
    {
        internal GetAllCallInfo(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetAllCallInfo, 0)
        {
        }
    }

    [Serializable]
    internal class BurstDtmf : Message
    {
        internal BurstDtmf(ushort transactionId, byte callId, byte digitCount, string digits)
            : base(MessageType.Request, transactionId, MessageIdentity.BurstDtmf, 0)
        {
            CallId = callId;
            Dtmf = digits;
            AddValue(0x01, callId, digitCount, digits);
        }

        internal byte CallId { get; private set; }

        internal string Dtmf { get; private set; }
    }

    /// <summary>Starts a continuous DTMF tone (TLV 0x01: call id, digit).</summary>
    [Serializable]
    internal class StartContinuousDtmf : Message
    {
        internal StartContinuousDtmf(ushort transactionId, byte callId, byte digit)
            : base(MessageType.Request, transactionId, MessageIdentity.StartContinousDtmf, 0)
        {
            AddValue(0x01, callId, digit);
        }
    }

    /// <summary>Stops the continuous DTMF tone (TLV 0x01: call id).</summary>
    [Serializable]
    internal class StopContinuousDtmf : Message
    {
        internal StopContinuousDtmf(ushort transactionId, byte callId)
            : base(MessageType.Request, transactionId, MessageIdentity.StopContinousDtmf, 0)
        {
            AddValue(0x01, new[] { callId });
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response
{
    using System;

    [Serializable]
    internal abstract class Base : Message
    {
        private const byte ResultCodeType = 0x02;

        protected Base(byte[] value, int size) : base(value, size)
        {
        }

        internal Result Result
        {
            get
            {
                short result = 0;
                short error = 0;
                TryGetFromType(ResultCodeType, out result, out error);
                return (Result)result;
            }
        }

        internal ErrorCode ErrorCode
        {
            get
            {
                short result = 0;
                short error = 0;
                TryGetFromType(ResultCodeType, out result, out error);
                return (ErrorCode)error;
            }
        }
    }

    [Serializable]
    internal class DialCall : Base
    {
        internal DialCall(byte[] value, int size) : base(value, size)
        {
        }

        internal byte CallId
        {
            get
            {
                byte callId;
                return TryGetFromType(0x10, out callId) ? callId : (byte)0;
            }
        }
    }

    [Serializable]
    internal class AnswerCall : Base
    {
        internal AnswerCall(byte[] value, int size) : base(value, size)
        {
        }
    }

    [Serializable]
    internal class EndCall : Base
    {
        internal EndCall(byte[] value, int size) : base(value, size)
        {
        }
    }

    [Serializable]
    internal class BurstDtmf : Base
    {
        internal BurstDtmf(byte[] value, int size) : base(value, size)
        {
        }
    }

    /// <summary>The first call of the call information list (TLV 0x10: count, then id, state, ... per call).</summary>
    [Serializable]
    internal class GetAllCallInfo : Base
    {
        private const byte CallInfoType = 0x10;

        internal GetAllCallInfo(byte[] value, int size) : base(value, size)
        {
        }

        internal byte CallId
        {
            get
            {
                byte result = 0;
                TryGetFromTypeAtPosition(CallInfoType, 1, out result);
                return result;
            }
        }

        internal CallState CallState
        {
            get
            {
                byte value = 0;
                return TryGetFromTypeAtPosition(CallInfoType, 2, out value) ? (CallState)value : CallState.Unknown;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request
{
    using System;

    [Serializable]
    internal class GetDeviceCapabilities : Message
    {
        internal GetDeviceCapabilities(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetDeviceCapabilities, 0)
        {
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Response
{
    using System;
    using System.Collections.Generic;

    /// <summary>TLV 0x01: max TX rate (4), max RX rate (4), data service (1), SIM (1), radio interface count (1), radio interfaces.</summary>
    [Serializable]
    internal class GetDeviceCapabilities : Base
    {
        private const byte DeviceCapabilitiesType = 0x01;
        private const int RadioInterfaceCountPosition = 10;

        internal GetDeviceCapabilities(byte[] value, int size) : base(value, size)
        {
        }

        internal IEnumerable<RadioInterface> RadioInterfaces
        {
            get
            {
                var result = new List<RadioInterface>();
                byte[] value;
                if (TryGetFromType(DeviceCapabilitiesType, out value) && value.Length > RadioInterfaceCountPosition)
                {
                    int count = value[RadioInterfaceCountPosition];
                    for (int i = 0; i < count && RadioInterfaceCountPosition + 1 + i < value.Length; i++)
                    {
                        result.Add((RadioInterface)value[RadioInterfaceCountPosition + 1 + i]);
                    }
                }

                return result;
            }
        }
    }
}
