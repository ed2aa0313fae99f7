// The parts of the modem API (QMI) layer that stood nowhere, written from their callers: the factory that turns a
// received service message into its response/indication class (ApiWrapper, OdmApiWrapper: the QMUX service header is
// control flags (1), transaction id (2), message id (2), length (2), then the TLVs), the system selection preference
// indication (its TLVs as the get response's), the device power state request, and the mode preference / radio
// interface conversions the RAT lock addition uses.
namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    using System;
    using Nas = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;
    using Voice = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService;
    using Dms = NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService;

    internal static class MessageFactory
    {
        private const int HeaderSize = 7;

        internal static QmuxSdu CreateMessage(ServiceType serviceType, byte[] buffer, int size)
        {
            if (buffer == null || size < HeaderSize)
            {
                return null;
            }

            MessageType type = ServiceTransactionHeader.GetMessageType(buffer[0]);
            ushort messageId = (ushort)(buffer[3] | (buffer[4] << 8));

            switch (serviceType)
            {
                case ServiceType.Wds:
                    return WirelessDataService.MessageFactory.CreateMessage(type, messageId, buffer, size);
                case ServiceType.Nas:
                    return CreateNas(type, (Nas.MessageIdentity)messageId, buffer, size);
                case ServiceType.Voice:
                    return CreateVoice(type, (Voice.MessageIdentity)messageId, buffer, size);
                case ServiceType.Dms:
                    return type == MessageType.Response && (Dms.MessageIdentity)messageId == Dms.MessageIdentity.GetDeviceCapabilities
                        ? new Dms.Response.GetDeviceCapabilities(buffer, size)
                        : null;
                default:
                    return null;
            }
        }

        private static QmuxSdu CreateNas(MessageType type, Nas.MessageIdentity id, byte[] buffer, int size)
        {
            if (type == MessageType.Indication)
            {
                switch (id)
                {
                    case Nas.MessageIdentity.ServingSystemInd:
                        return new Nas.Indication.ServingSystem(buffer, size);
                    case Nas.MessageIdentity.GetSystemSelectionPreference:
                        return new Nas.Indication.SystemSelectionPreference(buffer, size);
                    default:
                        return null;
                }
            }

            if (type != MessageType.Response)
            {
                return null;
            }

            switch (id)
            {
                case Nas.MessageIdentity.Reset:
                    return new Nas.Response.Reset(buffer, size);
                case Nas.MessageIdentity.Abort:
                    return new Nas.Response.Abort(buffer, size);
                case Nas.MessageIdentity.IndicationRegister:
                    return new Nas.Response.IndicationRegister(buffer, size);
                case Nas.MessageIdentity.InitiateNetworkRegister:
                    return new Nas.Response.InitiateNetworkRegister(buffer, size);
                case Nas.MessageIdentity.InitiateAttach:
                    return new Nas.Response.InitiateAttach(buffer, size);
                case Nas.MessageIdentity.GetServingSystem:
                    return new Nas.Response.GetServingSystem(buffer, size);
                case Nas.MessageIdentity.GetHomeNetwork:
                    return new Nas.Response.GetHomeNetwork(buffer, size);
                case Nas.MessageIdentity.SetSystemSelectionPreference:
                    return new Nas.Response.SetSystemSelectionPreference(buffer, size);
                case Nas.MessageIdentity.GetSystemSelectionPreference:
                    return new Nas.Response.GetSystemSelectionPreference(buffer, size);
                case Nas.MessageIdentity.GetModePreference:
                    return new Nas.Response.GetModePreference(buffer, size);
                default:
                    return null;
            }
        }

        private static QmuxSdu CreateVoice(MessageType type, Voice.MessageIdentity id, byte[] buffer, int size)
        {
            if (type == MessageType.Indication)
            {
                return id == Voice.MessageIdentity.AllCallStatusInd ? new Voice.Indication.VoiceAllCallStatus(buffer, size) : null;
            }

            if (type != MessageType.Response)
            {
                return null;
            }

            switch (id)
            {
                case Voice.MessageIdentity.DialCall:
                    return new Voice.Response.DialCall(buffer, size);
                case Voice.MessageIdentity.AnswerCall:
                    return new Voice.Response.AnswerCall(buffer, size);
                case Voice.MessageIdentity.EndCall:
                    return new Voice.Response.EndCall(buffer, size);
                case Voice.MessageIdentity.BurstDtmf:
                    return new Voice.Response.BurstDtmf(buffer, size);
                case Voice.MessageIdentity.GetAllCallInfo:
                    return new Voice.Response.GetAllCallInfo(buffer, size);
                default:
                    return null;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService.Indication
{
    using System;

    /// <summary>The system selection preference indication: mode preference (TLV 0x11), band (0x12), LTE band (0x15).</summary>
    [Serializable]
    internal class SystemSelectionPreference : Message
    {
        internal SystemSelectionPreference(byte[] value, int size)
            : base(value, size)
        {
        }

        internal ModePreferences? ModePreference
        {
            get
            {
                ushort value;
                return TryGetFromType(0x11, out value) ? (ModePreferences?)value : null;
            }
        }

        internal BandPreference? BandPreference
        {
            get
            {
                ulong value;
                return TryGetFromType(0x12, out value) ? (BandPreference?)value : null;
            }
        }

        internal LteBandPreference? LteBandPreference
        {
            get
            {
                ulong value;
                return TryGetFromType(0x15, out value) ? (LteBandPreference?)value : null;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    using System.Collections.Generic;
    using NORRIRA.Business;

    /// <summary>The technologies of a mode preference mask and the mask bit of a technology.</summary>
    internal static class ModePreferenceExtension
    {
        private static readonly KeyValuePair<ModePreferences, TechnologyDescriptor>[] Map =
        {
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.Cdma2000, Cdma2000.TechnologyDescriptor),
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.EvDo, EvDo.TechnologyDescriptor),
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.Gsm, Gsm.TechnologyDescriptor),
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.Umts, Wcdma.TechnologyDescriptor),
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.Lte, Lte.TechnologyDescriptor),
            new KeyValuePair<ModePreferences, TechnologyDescriptor>(ModePreferences.Tdscdma, TdScdma.TechnologyDescriptor),
        };

        internal static IEnumerable<TechnologyDescriptor> ToTechnologies(this ModePreferences value)
        {
            var result = new List<TechnologyDescriptor>();
            foreach (var pair in Map)
            {
                if ((value & pair.Key) == pair.Key)
                {
                    result.Add(pair.Value);
                }
            }

            return result;
        }

        internal static ModePreferences ToModePreference(this TechnologyDescriptor technology)
        {
            foreach (var pair in Map)
            {
                if (pair.Value.Equals(technology))
                {
                    return pair.Key;
                }
            }

            return ModePreferences.None;
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService
{
    using NORRIRA.Business;

    /// <summary>The technology of a radio interface the device reports.</summary>
    internal static class RadioInterfaceExtension
    {
        internal static TechnologyDescriptor ToTechnologyDesciptor(RadioInterface radioInterface)
        {
            switch (radioInterface)
            {
                case RadioInterface.Cdma2000:
                    return Cdma2000.TechnologyDescriptor;
                case RadioInterface.EvDo:
                    return EvDo.TechnologyDescriptor;
                case RadioInterface.Gsm:
                    return Gsm.TechnologyDescriptor;
                case RadioInterface.Umts:
                    return Wcdma.TechnologyDescriptor;
                case RadioInterface.Lte:
                    return Lte.TechnologyDescriptor;
                default:
                    return TdScdma.TechnologyDescriptor;
            }
        }
    }
}

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.DeviceManagementService.Request
{
    using System;

    /// <summary>The power state request the API wrapper sends when it opens the device (guess: the get power state message).</summary>
    [Serializable]
    internal class PowerState : Message
    {
        internal PowerState(ushort transactionId)
            : base(MessageType.Request, transactionId, MessageIdentity.GetPowerState, 0)
        {
        }
    }
}
