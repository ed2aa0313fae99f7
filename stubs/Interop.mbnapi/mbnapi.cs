// Stand-in for the Windows Mobile Broadband API COM interop (mbnapi; not served on NuGet, and Windows' mobile broadband
// service does not run here). Only the interfaces, structures and enumerations that 345 uses, written from its callers
// with the values of the Windows SDK's mbnapi.h. No object implements the interfaces here: there is no mobile broadband
// interface to find.
using System;

namespace mbnapi
{
    public enum MBN_READY_STATE
    {
        MBN_READY_STATE_OFF = 0,
        MBN_READY_STATE_INITIALIZED = 1,
        MBN_READY_STATE_SIM_NOT_INSERTED = 2,
        MBN_READY_STATE_BAD_SIM = 3,
        MBN_READY_STATE_FAILURE = 4,
        MBN_READY_STATE_NOT_ACTIVATED = 5,
        MBN_READY_STATE_DEVICE_LOCKED = 6,
        MBN_READY_STATE_DEVICE_BLOCKED = 7,
    }

    public enum MBN_REGISTER_STATE
    {
        MBN_REGISTER_STATE_NONE = 0,
        MBN_REGISTER_STATE_DEREGISTERED = 1,
        MBN_REGISTER_STATE_SEARCHING = 2,
        MBN_REGISTER_STATE_HOME = 3,
        MBN_REGISTER_STATE_ROAMING = 4,
        MBN_REGISTER_STATE_PARTNER = 5,
        MBN_REGISTER_STATE_DENIED = 6,
    }

    public enum MBN_ACTIVATION_STATE
    {
        MBN_ACTIVATION_STATE_NONE = 0,
        MBN_ACTIVATION_STATE_ACTIVATED = 1,
        MBN_ACTIVATION_STATE_ACTIVATING = 2,
        MBN_ACTIVATION_STATE_DEACTIVATED = 3,
        MBN_ACTIVATION_STATE_DEACTIVATING = 4,
    }

    public enum MBN_CONNECTION_MODE
    {
        MBN_CONNECTION_MODE_PROFILE = 0,
        MBN_CONNECTION_MODE_TMP_PROFILE = 1,
    }

    public enum MBN_RADIO
    {
        MBN_RADIO_OFF = 0,
        MBN_RADIO_ON = 1,
    }

    [Flags]
    public enum MBN_DATA_CLASS : uint
    {
        MBN_DATA_CLASS_NONE = 0,
        MBN_DATA_CLASS_GPRS = 0x1,
        MBN_DATA_CLASS_EDGE = 0x2,
        MBN_DATA_CLASS_UMTS = 0x4,
        MBN_DATA_CLASS_HSDPA = 0x8,
        MBN_DATA_CLASS_HSUPA = 0x10,
        MBN_DATA_CLASS_LTE = 0x20,
        MBN_DATA_CLASS_1XRTT = 0x10000,
        MBN_DATA_CLASS_1XEVDO = 0x20000,
        MBN_DATA_CLASS_1XEVDO_REVA = 0x40000,
        MBN_DATA_CLASS_1XEVDV = 0x80000,
        MBN_DATA_CLASS_3XRTT = 0x100000,
        MBN_DATA_CLASS_1XEVDO_REVB = 0x200000,
        MBN_DATA_CLASS_UMB = 0x400000,
        MBN_DATA_CLASS_CUSTOM = 0x80000000,
    }

    [Flags]
    public enum MBN_PROVIDER_STATE
    {
        MBN_PROVIDER_STATE_NONE = 0,
        MBN_PROVIDER_STATE_HOME = 0x1,
        MBN_PROVIDER_STATE_FORBIDDEN = 0x2,
        MBN_PROVIDER_STATE_PREFERRED = 0x4,
        MBN_PROVIDER_STATE_VISIBLE = 0x8,
        MBN_PROVIDER_STATE_REGISTERED = 0x10,
    }

    public struct MBN_PROVIDER
    {
        public string providerID;
        public uint providerState;
        public string providerName;
        public uint dataClass;
    }

    public struct MBN_INTERFACE_CAPS
    {
        public uint cellularClass;
        public uint voiceClass;
        public uint dataClass;
        public string customDataClass;
        public uint gsmBandClass;
        public uint cdmaBandClass;
        public string customBandClass;
        public uint smsCaps;
        public uint controlCaps;
        public string deviceID;
        public string manufacturer;
        public string model;
        public string firmwareInfo;
    }

    public interface IMbnSubscriberInformation
    {
        string SubscriberID { get; }
        string SimIccID { get; }
    }

    public interface IMbnInterface
    {
        string InterfaceID { get; }
        MBN_INTERFACE_CAPS GetInterfaceCapability();
        IMbnSubscriberInformation GetSubscriberInformation();
        MBN_READY_STATE GetReadyState();
        bool InEmergencyMode();
        MBN_PROVIDER GetHomeProvider();
        MBN_PROVIDER[] GetPreferredProviders();
        IMbnConnection GetConnection();
    }

    public interface IMbnConnection
    {
        string ConnectionID { get; }
        string InterfaceID { get; }
        void Connect(MBN_CONNECTION_MODE connectionMode, string strProfile, out uint requestID);
        void Disconnect(out uint requestID);
        void GetConnectionState(out MBN_ACTIVATION_STATE connectionState, out string profileName);
        uint GetActivationNetworkError();
    }

    public interface IMbnRegistration
    {
        string InterfaceID { get; }
        MBN_REGISTER_STATE GetRegisterState();
        string GetProviderName();
        uint GetCurrentDataClass();
    }

    public interface IMbnRadio
    {
        string InterfaceID { get; }
        MBN_RADIO SoftwareRadioState { get; }
        MBN_RADIO HardwareRadioState { get; }
    }

    public interface IMbnSignal
    {
        string InterfaceID { get; }
        uint GetSignalStrength();
        uint GetSignalError();
    }

    public interface IMbnConnectionEvents
    {
        void OnConnectComplete(IMbnConnection newConnection, uint requestID, int status);
        void OnConnectStateChange(IMbnConnection newConnection);
        void OnDisconnectComplete(IMbnConnection newConnection, uint requestID, int status);
        void OnVoiceCallStateChange(IMbnConnection newConnection);
    }

    public interface IMbnInterfaceManagerEvents
    {
        void OnInterfaceArrival(IMbnInterface newInterface);
        void OnInterfaceRemoval(IMbnInterface oldInterface);
    }

    public interface IMbnInterfaceEvents
    {
        void OnInterfaceCapabilityAvailable(IMbnInterface newInterface);
        void OnSubscriberInformationChange(IMbnInterface newInterface);
        void OnReadyStateChange(IMbnInterface newInterface);
        void OnEmergencyModeChange(IMbnInterface newInterface);
        void OnHomeProviderAvailable(IMbnInterface newInterface);
        void OnPreferredProvidersChange(IMbnInterface newInterface);
        void OnSetPreferredProvidersComplete(IMbnInterface newInterface, uint requestID, int status);
        void OnScanNetworkComplete(IMbnInterface newInterface, uint requestID, int status);
    }

    public interface IMbnRadioEvents
    {
        void OnRadioStateChange(IMbnRadio newInterface);
        void OnSetSoftwareRadioStateComplete(IMbnRadio newInterface, uint requestID, int status);
    }

    public interface IMbnRegistrationEvents
    {
        void OnRegisterModeAvailable(IMbnRegistration newInterface);
        void OnRegisterStateChange(IMbnRegistration newInterface);
        void OnPacketServiceStateChange(IMbnRegistration newInterface);
        void OnSetRegisterModeComplete(IMbnRegistration newInterface, uint requestID, int status);
    }

    public interface IMbnSignalEvents
    {
        void OnSignalStateChange(IMbnSignal newInterface);
    }
}
