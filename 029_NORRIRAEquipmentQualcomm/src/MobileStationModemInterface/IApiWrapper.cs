using System;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService;

namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface
{
    internal interface IApiWrapper
    {
        event EventHandler<EventArgs> CallStateChanged;
        /// <summary>
        /// equals QMI_DEVICE_OPEN_FLAG_NET_ENABLE_REGISTERED 
        /// </summary>
        /// <returns>true if the current modem support the above mentioned flags</returns>
        bool IsSupported();

        ushort GenerateTransactionId();

        bool Initialize();

        void Stop();

        /// <summary>
        /// QMUX service data unit 
        /// QMI message payload
        /// </summary>
        bool Send(QmuxSdu sdu);

        bool IsInitialized { get; }

        Action<QmuxSdu> FrameLogger { get; set; }

        /// <summary>
        /// A string representing the phone currently hooked to this modem object.
        /// </summary>
        FriendlyName FriendlyName { get; }

        string DeviceIdentity { get; }

        /// <summary>
        /// event coming from the "IND" for each particular service
        /// </summary>
        void UsingDataReceivedHandler(EventHandler<QmuxEventArgs> handler, Action action);

        System.Version GetVersionForService(ServiceType serviceType);

        ServingSystemInformation ServingSystem { get; }

        byte CallId { get; }

        NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.VoiceService.CallState CallState { get; }
    }
}
