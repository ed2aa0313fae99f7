using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

using NORRIRA.Services.Data;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
	/// <summary>
	/// Defines how an upload or download session is created in NORRIRA.
	/// </summary>
	[TypeConverter(typeof(EnumDescriptionConverter))]
	[Surrogate(typeof(UdpModeSurrogate))]
	public enum UdpMode
	{
		/// <summary>
		/// The UDP session is manually controlled.
		/// </summary>
		[LocalizedDescription("EnumUdpModeManual", typeof(Properties.Resources))]
		Manual = 0,

		/// <summary>
		/// The UDP session is started automatically as a user initiates a group measurement.
		/// </summary>
		[LocalizedDescription("EnumUdpModeAutomatic", typeof(Properties.Resources))]
		Automatic =1
	}

    /// <summary>
    /// Determines the direction that the <see cref="VoipVoiceQuality"/> service is to operate in.
    /// </summary>
    [Surrogate(typeof(VoiceQualityCallTypeSurrogate))]
    public enum VoiceQualityCallType
    {
        [LocalizedDescription("VoiceQualityCallTypeM2M", typeof(Properties.Resources))]
        M2M = 0x0001,

        [LocalizedDescription("VoiceQualityCallTypeM2F", typeof(Properties.Resources))]
        M2F = 0x0002,

        // The call type the quality measurement equipment (190) plays without an answering side.
        OneWay = 0x0004,

        // Call types the ACU devices (217) and PESQ equipment (336) name: the call type their configuration is
        // keyed by by default, a circuit switched (cellular) call and a VoIP call. No numbers are given in the code.
        Mo,
        Circuit,
        Voip,
        CellularCall = Circuit,
        // The refinement utilities' (107) AQM start event's name for a voice (not video) telephony call (guess).
        Telephone = Circuit,
        // The EMP/MIVOTO phone driver's (048) name for a mobile originated call.
        MobileOriginated = Mo,
        // The on-device driver's (036) names for the values above (guesses from the names).
        MobileToMobile = M2M
    }

    /// <summary>
    /// Determines the direction that the <see cref="VoipVoiceQuality"/> service is to operate in.
    /// </summary>
    [Surrogate(typeof(VoiceQualityMeasurementTypeSurrogate))]
    public enum VoiceQualityMeasurementType
    {
        [LocalizedDescription("VoiceQualityMeasurementTypeDlOnly", typeof(Properties.Resources))]
        DlOnly = 0x01,

        [LocalizedDescription("VoiceQualityMeasurementTypeDlUlSemiDuplex", typeof(Properties.Resources))]
        DlUlSemiDuplex = 0x02,

        // The measurement type the quality measurement DTMF codes (190) are keyed by.
        Fixed = 0x04,

        // Measurement types the ACU devices (217) and PESQ equipment (336) name (no numbers in the code; guess:
        // DlUl is the downlink and uplink measurement above).
        DoubleTalk,
        VoWIFI,
        DlUl = DlUlSemiDuplex,
        // The on-device driver's (036) names for the values above (guesses from the names).
        DL_UL = DlUlSemiDuplex,
        Both = DlUlSemiDuplex
    }

    /// <summary>
    /// Determines the audio source that the <see cref="VoipVoiceQuality"/> service use.
    /// </summary>
    [Surrogate(typeof(VoiceQualityAudioSourceSurrogate))]
    public enum VoiceQualityAudioSource
    {
        [LocalizedDescription("VoiceQualityAudioSourceOdm", typeof(Properties.Resources))]
        Odm = 10,

        [LocalizedDescription("VoiceQualityAudioSourceVoipPc", typeof(Properties.Resources))]
        VoipPc = 15,

        [LocalizedDescription("VoiceQualityAudioSourceDeviceDigitalAudio", typeof(Properties.Resources))]
        DeviceDigitalAudio = 50,

        [LocalizedDescription("VoiceQualityAudioSourceAcuR2", typeof(Properties.Resources))]
        AcuR2 = 150,

        [LocalizedDescription("VoiceQualityAudioSourceMtp4", typeof(Properties.Resources))]
        Mtp4 = 250,

        [LocalizedDescription("VoiceQualityAudioSourceRmu", typeof(Properties.Resources))]
        Rmu = 300,

        // Audio sources the quality measurement equipment (190) picks its channel category by.
        PcmG711u = 400,
        Notification = 410,
        EvrcB = 420,
        VoLteAmrWb = 430,
        VoLteEvs = 431,
        VoLteEvsDtx = 432,

        // Names the ACU devices (217) and PESQ equipment (336) use. The first two have no number in the code;
        // 217 gives those of the next three ("microphone - 150, line-in - 250, USB (External Reference) - 300").
        EquipmentAudio,
        AcuR1Rmu,
        HandsetMicrophone = AcuR2,
        LineInRL6 = Mtp4,
        UsbEcm = Rmu,
        AscomAcuR2 = AcuR2,
        AscomMtp4 = Mtp4,
        AscomRmu = Rmu,
        // The EMP/MIVOTO phone driver's (048) name for audio from the test equipment (guess: the equipment's audio).
        TestEquipment = EquipmentAudio,
        // The on-device driver's (036) names for the values above (guesses from the names).
        OnDevice = Odm
    }

    /// <summary>
    /// Specifies the media for transferring and receiving SMS messages.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(SmsReceiveModeSurrogate))]
    public enum SmsReceiveMode
    {
        /// <summary>
        /// Indicates that radio interface should be used to transfer and receive SMS messages.
        /// </summary>
        [LocalizedDescription("EnumSmsReceiveModeRadioOnly", typeof(Properties.Resources))]
        RadioOnly = 0,

        /// <summary>
        /// Indicates that radio interface should be used to transfer SMS messages and
        /// both radio and device status interface should be used to receive SMS messages.
        /// </summary>
        [LocalizedDescription("EnumSmsReceiveModeDeviceAndRadio",typeof(Properties.Resources))]
        DeviceAndRadio = 1,

        /// <summary>
        /// Indicates that radio interface should be used to transfer SMS messages and
        /// device status interface should be used to receive SMS messages.
        /// </summary>
        [LocalizedDescription("EnumSmsReceiveModeDeviceOnly",typeof(Properties.Resources))]
        DeviceOnly = 2,

        /// <summary>
        /// Indicates that radio interface should be used to transfer SMS messages and
        /// device status interface should be used to receive and clear SMS messages
        /// in device memory.
        /// </summary>
        [LocalizedDescription("EnumSmsReceiveModeClearMessagesInMobile",typeof(Properties.Resources))]
        ClearMessageInMobile = 3,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        ClearInbox = ClearMessageInMobile,
        Immediate = 4,
        FindExistingWaiting = 5,
        SearchForTextContainingSpecificSubstring = 6
    }

    /// <summary>
    /// Specifies the mode of the user agent connection to the targeted server.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(MmsConnectionModeSurrogate))]
    public enum MmsConnectionMode
    {
        /// <summary>
        /// Indicates that WAP stack connectionless mode should be used to transfer or receive an MMS message.
        /// </summary>
        [LocalizedDescription("EnumConnectionModeCL",typeof(Properties.Resources))]
        WapStackConnectionless = 0,

        /// <summary>
        /// Indicates that WAP stack connection oriented mode should be used to transfer or receive an MMS message.
        /// </summary>
        [LocalizedDescription("EnumConnectionModeCO",typeof(Properties.Resources))]
        WapStackConnectionOriented = 1,

        /// <summary>
        /// Indicates that the HTTP connection mode should be used to transfer or receive an MMS message (applicable to 3G only).
        /// </summary>
        [LocalizedDescription("EnumConnectionModeWpHttp",typeof(Properties.Resources))]
        Http = 10,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        GprsWap = WapStackConnectionOriented,
        GatewayByUdp = WapStackConnectionless,
        GatewayByProxy = Http,
        GprsGprs = 11
    }

    /// <summary>
    /// Indicates a protocol over which a session transfers data blocks.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(TransportLayerSurrogate))]
    public enum TransportLayerProtocol
    {
        /// <summary>
        /// Specifies TCP as the transport layer protocol.
        /// </summary>
        [LocalizedDescription("EnumTransportLayerProtocolTCP", typeof(Properties.Resources))]
        Tcp = 0,

        /// <summary>
        /// Specifies UDP as the transport layer protocol.
        /// </summary>
        [LocalizedDescription("EnumTransportLayerProtocolUDP", typeof(Properties.Resources))]
        Udp = 1,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        TCP = Tcp,
        UDP = Udp
    }

    /// <summary>
    /// Contains the service parameters common to scan service operation.
    /// </summary>
    /// <typeparam name="TSettings">The type of settings for a single service instance.</typeparam>
    /// <typeparam name="TSettingsSet">The type of settings for all service instances.</typeparam>
    /// <typeparam name="TResult">The type of session result.</typeparam>
    public interface IScanExecuter<TSettings,TSettingsSet,TResult> : IServiceExecuter<TSettingsSet,TResult>
            where TSettings : IServiceSettings
            where TSettingsSet : IServiceSettingsSet
            where TResult : SessionResult
    {
        TechnologyCollection Technologies { get; }
        TSettings CreateSettings();
    }

    /// <summary>
    /// Contains the service parameters common to pilot scan service operation.
    /// </summary>
    /// <typeparam name="TSettings">The type of settings for a single service instance.</typeparam>
    /// <typeparam name="TSettingsSet">The type of settings for all service instances.</typeparam>
    public interface IPilotScanExecuterBase<TSettings,TSettingsSet,TResult> : IScanExecuter<TSettings,TSettingsSet,TResult>
        where TSettings : PilotScanSettings
        where TSettingsSet : PilotScanSettings
        where TResult : SessionResult
    {
        int MaxNumberOfSelectedChannels { get; }
    }

    public interface ISignalScanExecuter : IScanExecuter<SignalScanSettings,SignalScanSettings,SessionResult>
    {
        int MaxNumberOfSelectedChannels { get; }
    }

    public interface IRssiScanExecuter : IScanExecuter<RssiScanSettings,RssiScanSettings,SessionResult>
    {
        int MaxNumberOfSelectedChannels { get; }
    }

    public interface IEnhancedPowerScanExecuter : IScanExecuter<EnhancedPowerScanSettings,EnhancedPowerScanSettings,SessionResult>
    {
        int MaxNumberOfSelectedChannels { get; }
    }

    [Service(
        "CpichScanServiceDescription",
        typeof(Properties.Resources),
        NORRIRA.Domain.ServiceModel.ServiceCategories.Scan,
        typeof(CpichScanSettings)
    )]
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesScanCon.png")]
    [ServiceIdentity(ServiceIdentity.CpichScan)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentityLicense(ServiceIdentity.CpichScan)]
    public class CpichScan : PilotScanBase<ICpichScanExecuter,SessionResult,CpichScanSettings,CpichScanSettings>
    {
        /// <summary>
        /// The image file name for the NORRIRA Investigation CPICH scan service button.
        /// </summary>
        public const string Bitmap = "ServicesScanCon.png";

        public CpichScan(ICpichScanExecuter[] serviceExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuters, providerInstanceIdentity, sessionFactory, manager)
        {
        }
    }

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentity(ServiceIdentity.TimeslotScan)]
    [Service(
        "TimeslotScanServiceDescription",
        typeof(Properties.Resources),
        NORRIRA.Domain.ServiceModel.ServiceCategories.Scan,
        typeof(TimeslotScanSettings)
    )]
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesScanCon.png")]
    [ServiceIdentityLicense(ServiceIdentity.TimeslotScan)]
    public class TimeslotScan : ScanBase<ITimeslotScanExecuter,SessionResult,TimeslotScanSettings,TimeslotScanSettings>
    {
        /// <summary>
        /// The image file name for the NORRIRA Investigation Timeslot scan button.
        /// </summary>
        public const string Bitmap = "ServicesScanCon.png";

        public TimeslotScan(ITimeslotScanExecuter[] serviceExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuters, providerInstanceIdentity, sessionFactory, manager)
        {
        }
    }

    [ServiceIdentity(ServiceIdentity.PSDetach)]
    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentityLicense(ServiceIdentity.PSDetach)]
    [Service(
        "PSDetachServiceDescription",
        typeof(Properties.Resources),
        NORRIRA.Domain.ServiceModel.ServiceCategories.IP,
        typeof(PSDetachSettings)
    )]
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesIPCon.png")]
    public class PSDetach : ConcreteService<IPSDetachExecuter,SessionResult,PSDetachSettings,PSDetachSettings>
    {
        /// <summary>
        /// The image file name for the NORRIRA Investigation PS Detach service button.
        /// </summary>
        public const string Bitmap = "ServicesIPCon.png";

        public PSDetach(IPSDetachExecuter[] serviceExecuters, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(serviceExecuters, providerInstanceIdentity, sessionFactory, manager, null)
        {
        }
    }    
    
    /// <summary>
    /// Contains the service parameters common to Narrowband Interference scanning service operation.
    /// </summary>
    public interface INarrowbandInterferenceScanExecuter : IScanExecuter<NarrowbandInterferenceScanSettings,NarrowbandInterferenceScanSettings,SessionResult>
    {
        /// <summary>
        /// Filters a collection of <see cref="BandChannelDescriptor"/> objects through
        /// a technology-dependent filter.
        /// </summary>
        /// <param name="bandChannels">Collection of <see cref="BandChannelDescriptor"/> objects.</param>
        /// <param name="bandwidth">The detection bandwidth to use in the processing.</param>
        /// <returns>A new collection of filtered <see cref="BandChannelDescriptor"/> objects.</returns>
        IEnumerable<BandChannelDescriptor> OnFilterChannels(IEnumerable<BandChannelDescriptor> bandChannels, Frequency bandwidth);
    }

    /// <summary>
    /// Contains the service parameters common to Spectrum scanning service operation.
    /// </summary>
    public interface ISpectrumScanExecuter : IScanExecuter<SpectrumScanSettings,SpectrumScanSettings,SessionResult>
    {
        /// <summary>
        /// Gets the collection of resolution bandwidth parameters that is supported
        /// by NORRIRA Investigation for the given <paramref name="technology"/>.
        /// </summary>
        /// <param name="technology">Technology to check.</param>
        /// <returns>A collection of resolution bandwidth options.</returns>
        IEnumerable<Frequency> GetBandwidthResolutions(Technology technology);
    }

    /// <summary>
    /// Specifies the transfer direction.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(UdpDirectionSurrogate))]
    public enum UdpDirection
    {
        /// <summary>
        /// Specifies a receive or download session.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeReceive",typeof(Properties.Resources))]
        Receive = 0,

        /// <summary>
        /// Specifies a send or upload session.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeSend",typeof(Properties.Resources))]
        Send = 1,

        /// <summary>
        /// Specifies a full-duplex session.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeFullDuplex",typeof(Properties.Resources))]
        FullDuplex = 2,

        /// <summary>
        /// Another name of Receive (the data-service equipment, 345, names it so).
        /// </summary>
        Download = Receive,

        /// <summary>
        /// Another name of Send (the data-service equipment, 345, names it so).
        /// </summary>
        Upload = Send,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        Both = FullDuplex,
        Bidirectional = FullDuplex,
    }

    [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    [ServiceIdentity(ServiceIdentity.VoipVoiceQuality)]
    [ServiceIdentityLicense(ServiceIdentity.VoipVoiceQuality)]
    [Service(
        "VoipVoiceQualityDescription",
        typeof(Properties.Resources),
        NORRIRA.Domain.ServiceModel.ServiceCategories.Voice,
        typeof(VoipVoiceQualitySettings)
    )]
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVoiceCon.png")]
    public class VoipVoiceQuality : ConcreteService<IVoipVoiceQualityExecuter, SessionResult, VoipVoiceQualitySettings, VoipVoiceQualitySettings>
    {
        /// <summary>
        /// The image file name for the NORRIRA Investigation VoIP voice quality service button.
        /// </summary>
        public const string Bitmap = "ServicesVoiceCon.png";

        public VoipVoiceQuality(IVoipVoiceQualityExecuter[] executor, Identity providerInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager)
            : base(executor, providerInstanceIdentity, sessionFactory, manager, null)
        {
            //nothing else to do
        }

    }

    [DataContract(Name = "VoipCodecs", Namespace = "http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class VoipCodecsSurrogate : ContentSurrogate<int>
    {
        protected override object OnCreateRealObject(int content)
        {
            return (VoipCodecs)content;
        }
    }

    public interface IDataServiceUdp
    {
        TimeSpan TransferTimeSend { get; }
        TimeSpan TransferTimeReceive { get; }
        FileSize ApplicationPayloadSend { get; }
        FileSize ApplicationPayloadReceive { get; }
    }

    [Surrogate(typeof(SmsMatchTypeSurrogate))]
    public enum SmsMatchType
    {
        RegularExpression = 0,
        StartsWith,
        EndsWith
    }

    /// <summary>
    /// Define the client which will be used in security connection.
    /// </summary>
    [Surrogate(typeof(ConnectionClientSurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum ConnectionClient
    {
        [LocalizedDescription("EnumConnectionClientTelnet", typeof(Properties.Resources))]
        Telnet,

        [LocalizedDescription("EnumConnectionClientSSH2", typeof(Properties.Resources))]
        SSH2,

        // The client that the data-service equipment (345) also names (it stood nowhere); its number follows on.
        UserDefinedVpn = 2
    }

    [Surrogate(typeof(DspFreeAudioChannelSurrogate))]
    public enum DspFreeAudioChannel
    { 
        None = 0,

        [LocalizedDescription("EnumDspFreeAudioChannelChannel1", typeof(Properties.Resources))]
        Channel1 = 1,
        
        [LocalizedDescription("EnumDspFreeAudioChannelChannel2", typeof(Properties.Resources))]
        Channel2 = 2,
        
        [LocalizedDescription("EnumDspFreeAudioChannelChannel3", typeof(Properties.Resources))]
        Channel3 = 3,
        
        [LocalizedDescription("EnumDspFreeAudioChannelChannel4", typeof(Properties.Resources))]
        Channel4 = 4
    }

    public static class CallType
    {
        public const string CallTypeDefaultExecuterLabel = "Default";
        public const string CallTypeVoipUeExecuterLabel = "VOIP UE";
        public const string CallTypeVoipPcExecuterLabel = "VOIP PC";
    }
}
