using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.DataModel;

using NORRIRA.Services.Settings;

using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.Services
{
    [Surrogate(typeof(RegistrationSettingsTypeSurrogate))]
    public enum RegistrationSettingsType
    {
        /// <summary>
        /// Specifies enum value for client side mode type.
        /// </summary>
        ClientBased,

        /// <summary>
        /// Specifies enum value for user defined mode type.
        /// </summary>
        UserDefined,
        // The on-device driver's (036) SIP registration without settings (a value of its own; guess).
        SipRegisterWithNoSettings = 2,
        // The names the VoIP data services (176) use for ClientBased and UserDefined (guesses).
        ClientBasedSettings = ClientBased,
        CallPlanSettingsOverride = UserDefined
    }

    #region From NORRIRA VoIP SIP Client

    [Flags]
    [Surrogate(typeof(SipClientsSurrogate))]
    public enum SipClients
    {
        Pjsip = 1,

        Meltafen = 2
    }

    public enum ProtocolType
    {
        Ipv4,

        Ipv6
    }
    #endregion

    public static class VoiceQualityResultPropertyLabel
    {
        public const string PhoneNumber = "PhoneNumber";
        public const string LogIndex = "LogIdx";
        public const string SynchTime = "SynchTime";
        public const string CapturedAudioFiles = "CapturedAudioFiles";
        public const string SubCause = "SubCause";
    }

    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(NetworkBandwidthDirectionSurrogate))]
    public enum NetworkBandwidthDirection
    {
        /// <summary>
        /// Indicates the measurements with a direction from another partner device to NORRIRA device.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeReceive", typeof(Properties.Resources))]
        Receive = 0,

        /// <summary>
        /// Indicates the measurements with a direction from NORRIRA device to another partner device.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeSend", typeof(Properties.Resources))]
        Send = 1,

        /// <summary>
        /// Indicates the measurements with both directions Send and Receive.
        /// </summary>
        [LocalizedDescription("EnumUdpTypeFullDuplex", typeof(Properties.Resources))]
        FullDuplex = 2,

        /// <summary>
        /// Another name of Receive (the data-service equipment, 345, names it so).
        /// </summary>
        Download = Receive,

        /// <summary>
        /// Another name of Send (the data-service equipment, 345, names it so).
        /// </summary>
        Upload = Send,

        /// <summary>
        /// Another name of FullDuplex (the data-service equipment, 345, names it so).
        /// </summary>
        Both = FullDuplex,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Downlink = Receive,
        Uplink = Send,
        Bidirectional = FullDuplex,
        UploadAndDownload = FullDuplex,
        All = FullDuplex,
        // Names that 243 RefinementData uses (aliases of the member they name, else new numbers; guesses).
        UplinkAndDownlink = UploadAndDownload,
    }

    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(StreamingMeasurementModeSurrogate))]
    public enum StreamingMeasurementMode
    {
        [LocalizedDescription("EnumMeasurementModeNormal", typeof(Properties.Resources))]
        Normal = 0,

        [LocalizedDescription("EnumMeasurementModeLive", typeof(Properties.Resources))]
        Live = 1,

        // The names that the data-service equipment (345) uses, written from its callers (they stood nowhere); guesses.
        Duration = Normal,
        FullClip = 2
    }

    /// <summary>
    /// Determines the source of the streaming test.
    /// </summary>
    public static class StreamingType
    {
		public const string LegacyHttpPcExecuterLabel = "VQMON";
        public const string LegacyRtpPcExecuterLabel = "MUMCA";
        public const string RtpPcExecuterLabel = "RTP PC";
        public const string HttpPcExecuterLabel = "HTTP PC";
        public const string HttpUeExecuterLabel = "HTTP UE";
    }

    #region Selection of Video Quality to Measure on
    [Surrogate(typeof(VideoQualitySurrogate))]
    [TypeConverter(typeof(EnumDescriptionConverter))]
    public enum VideoQuality
    {
        [LocalizedDescription("EnumVideoQualityDefault", typeof(Properties.Resources))]
        Default = 0,

        [LocalizedDescription("EnumVideoQualityHighDefinition", typeof(Properties.Resources))]
        HighDefinition = 1
    }
    #endregion

    #region FTP Firewall Support

    [Surrogate(typeof(FtpFirewallModeSurrogate))]
    public enum FtpFirewallMode
    {
        PASV = 0,

        PORT = 1,

        // The names that the data-service equipment (345) gives the two modes.
        Passive = PASV,

        Active = PORT,
        // The on-device driver's (036) mode letting the device's FTP client choose (a value of its own; guess).
        SdkAuto = 2
    }

    #endregion

    public static class IPSniffingClient
    {
        public const string PCExecuterLabel = "PC";

		public const string OdmExecuterLabel = "ODM";
    }

    [Surrogate(typeof(IPSniffingFilterSurrogate))]
    public enum IPSniffingFilter
    {
        Optimized,

        HeadersOnly,

        None,

        // Read by StartIPSniffingSettings, which turns it off for the executer that cannot run it.
        SuspectAndDataDumpOnly,

        // The name the data post reduction (196) compares the IP sniffing service's filter setting with.
        GPRS_IP_Sniff_Optimized = Optimized,

        // The filters that the data-service equipment (345) names, written from its callers (they stood nowhere); their
        // numbers follow on (4 on). Undefined is what a cleared IP sniffer frame header holds (not 0, as its comment says).
        NoEncoding = 4,
        InPacket = 5,
        ContentOnly = 6,
        AllUdpIPFilter = 7,
        CaptureAllTcpWithoutPayloadMode = 8,
        UdpTransport = 9,
        DestinationPort = 10,
        UDP = 11,
        Undefined = 12,
        // The filter the VoIP data services (176) sniff a SIP registration with: every IP packet (a value of its own; a guess).
        Ip = 13,
        // The directions the on-device driver (036) filters its IP capture by: values of their own (guess).
        UL = 14,
        DL = 15,
        Both = 16
    }

    [TypeConverter(typeof(EnumDescriptionConverter))]
    [Surrogate(typeof(IPSniffingPacketSizeSurrogate))]
    public enum IPSniffingPacketSize
    {
        [LocalizedDescription("IPSniffingPacketSize64", typeof(Properties.Resources))]
        Bytes64 = 64,

        [LocalizedDescription("IPSniffingPacketSize128", typeof(Properties.Resources))]
        Bytes128 = 128,

        [LocalizedDescription("IPSniffingPacketSize192", typeof(Properties.Resources))]
        Bytes192 = 192,

        [LocalizedDescription("IPSniffingPacketSize256", typeof(Properties.Resources))]
        Bytes256 = 256,

        [LocalizedDescription("IPSniffingPacketSizeFull", typeof(Properties.Resources))]
        FullPacketSize = int.MaxValue,

        // Other names of two sizes that the data-service equipment (345) gives them.
        Unlimited = FullPacketSize,

        PacketSize128 = Bytes128,

        // The name the VoIP data services (176) use for the full packet.
        Full = FullPacketSize,
        // The on-device driver's (036) names for the values above (guesses from the names).
        Size64 = Bytes64,
        Size128 = Bytes128,
        Size192 = Bytes192,
        Size256 = Bytes256,
        SizeFull = FullPacketSize
    }

    #region Pesq Measurement Type

    /// <summary>
    /// Defines the measurment type of PESQ measurement service.
    /// </summary>
    [Surrogate(typeof(PesqMeasurementReceiverTypeSurrogate))]
    public enum PesqMeasurementReceiverType
    {
        /// <summary>
        /// Invalid status for PESQ measurement.
        /// </summary>
        [LocalizedDescription("Invalid", typeof(Properties.Resources))]
        Invalid     = 0,

        /// <summary>
        /// Mobile to fixed measurement.
        /// </summary>
        [LocalizedDescription("EnumPesqMeasTypeM2F", typeof(Properties.Resources))]
        M2F         = 1,

        /// <summary>
        /// Mobile to remote measurement.
        /// </summary>
        [LocalizedDescription("EnumPesqMeasTypeMRU", typeof(Properties.Resources))]
        MRU         = 2,

        /// <summary>
        /// Mobile to mobile measurement.
        /// </summary>
        [LocalizedDescription("EnumPesqMeasTypeM2M", typeof(Properties.Resources))]
        M2M         = 3,

        // Names the PESQ equipment (336) uses: the AQM box, the DSP measurements with and without DTMF marks (no
        // numbers in the code), and (guess, from the texts they report) mobile to file and mobile player as the
        // mobile to fixed and mobile to remote measurements above.
        AQM,
        CompatibleMarks,
        Ms703x,
        Aqm = AQM,
        Mob2File = M2F,
        MobilePlayer = MRU
    }
    #endregion
}

namespace NORRIRA.ServiceModel
{
    public enum VoiceQualityFailureSubCause
    {
        Unknown = 0,

        MobileTerminatedBlock = 4,
        RestartSequenceOrder  = 10,

        // The EMP/MIVOTO phone driver's (048) cause when the audio sync status never came (a value of its own).
        NoAudioSyncStatus = 11
    }
}
