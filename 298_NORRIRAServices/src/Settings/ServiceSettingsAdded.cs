using System;
using System.Configuration;

using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.Settings;

namespace NORRIRA.Services.Settings
{
    // The settings of the services whose settings classes stand nowhere in the first commit: written as PttEnableSettings is,
    // each holding the executer label of its service; the executers read their own parameters from the context settings.

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class ATSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ATSettings"/> class, the settings of the AT command service.
        /// </summary>
        public ATSettings() : base(ServiceIdentity.AtService, null) { }

        protected ATSettings(Guid identity) : base(identity, ServiceIdentity.AtService, null) { }

        /// <summary>
        /// Gets or sets the AT command to send, with or without its leading "AT".
        /// </summary>
        [UserScopedSetting]
        public string ATCommand
        {
            get { return (string)this["ATCommand"]; }
            set { this["ATCommand"] = value; }
        }

        /// <summary>
        /// Gets or sets the time to wait for the equipment's answer to the command.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("00:00:05")]
        public TimeSpan ATTimeout
        {
            get { return (TimeSpan)this["ATTimeout"]; }
            set { this["ATTimeout"] = value; }
        }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new ATSettings(identity);
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class NetworkConnectSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkConnectSettings"/> class, the settings of the network connect service.
        /// </summary>
        public NetworkConnectSettings() : base(ServiceIdentity.NetworkConnect, null) { }

        protected NetworkConnectSettings(Guid identity) : base(identity, ServiceIdentity.NetworkConnect, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new NetworkConnectSettings(identity);
        }

        // The settings that the data-service equipment (345) reads, written from its callers (they stood nowhere).

        [UserScopedSetting]
        [DefaultSettingValue("Best")]
        public NORRIRA.Business.NetworkConnectMode Mode
        {
            get { return (NORRIRA.Business.NetworkConnectMode)this["Mode"]; }
            set { this["Mode"] = value; }
        }

        [UserScopedSetting]
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        [UserScopedSetting]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        public string LocalIPAddress
        {
            get { return (string)this["LocalIPAddress"]; }
            set { this["LocalIPAddress"] = value; }
        }

        [UserScopedSetting]
        public string PrimaryDns
        {
            get { return (string)this["PrimaryDns"]; }
            set { this["PrimaryDns"] = value; }
        }

        [UserScopedSetting]
        public string SecondaryDns
        {
            get { return (string)this["SecondaryDns"]; }
            set { this["SecondaryDns"] = value; }
        }

        [UserScopedSetting]
        public string RasPhoneNumber
        {
            get { return (string)this["RasPhoneNumber"]; }
            set { this["RasPhoneNumber"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool RasRemoteDefaultGateway
        {
            get { return (bool)this["RasRemoteDefaultGateway"]; }
            set { this["RasRemoteDefaultGateway"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SucceedIfAlreadyConnected
        {
            get { return (bool)this["SucceedIfAlreadyConnected"]; }
            set { this["SucceedIfAlreadyConnected"] = value; }
        }

        [UserScopedSetting]
        public string UmtsApn
        {
            get { return (string)this["UmtsApn"]; }
            set { this["UmtsApn"] = value; }
        }

        // Written from its callers (the NDIS connect executers of 048 and 029): the PDP context the NDIS connect uses
        // (guess: context 1 by default).
        [UserScopedSetting]
        [DefaultSettingValue("1")]
        public int NdisCid
        {
            get { return (int)this["NdisCid"]; }
            set { this["NdisCid"] = value; }
        }

        // Written from its callers (the NDIS connect executers read the connection's parameters through it): the
        // settings are those parameters.
        [System.ComponentModel.Browsable(false)]
        public NetworkConnectSettings ConnectionParameters
        {
            get { return this; }
        }

        // The Qualcomm driver's (029) NDIS connect executers read these parameters as NetworkConnectParameters: the
        // same values (an IP address text that does not parse is none; the PDP type is IPv4).
        public static implicit operator NORRIRA.Services.NetworkConnectParameters(NetworkConnectSettings settings)
        {
            if (settings == null)
            {
                return null;
            }

            return new NORRIRA.Services.NetworkConnectParameters(
                settings.Mode,
                settings.UmtsApn,
                new NORRIRA.Business.PhoneNumber(settings.RasPhoneNumber ?? string.Empty),
                settings.NdisCid,
                settings.UserName,
                settings.Password,
                ParseAddress(settings.LocalIPAddress),
                ParseAddress(settings.PrimaryDns),
                ParseAddress(settings.SecondaryDns),
                settings.UseHeaderCompression,
                settings.UseDataCompression,
                NORRIRA.Services.ProtocolType.Ipv4,
                settings.RasRemoteDefaultGateway,
                settings.SucceedIfAlreadyConnected);
        }

        private static System.Net.IPAddress ParseAddress(string text)
        {
            System.Net.IPAddress address;
            return System.Net.IPAddress.TryParse(text, out address) ? address : null;
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseDataCompression
        {
            get { return (bool)this["UseDataCompression"]; }
            set { this["UseDataCompression"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseHeaderCompression
        {
            get { return (bool)this["UseHeaderCompression"]; }
            set { this["UseHeaderCompression"] = value; }
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class NetworkDisconnectSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkDisconnectSettings"/> class, the settings of the network disconnect service.
        /// </summary>
        public NetworkDisconnectSettings() : base(ServiceIdentity.NetworkDisconnect, null) { }

        protected NetworkDisconnectSettings(Guid identity) : base(identity, ServiceIdentity.NetworkDisconnect, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new NetworkDisconnectSettings(identity);
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class NetworkBandwidthSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NetworkBandwidthSettings"/> class, the settings of the network bandwidth service.
        /// </summary>
        public NetworkBandwidthSettings() : base(ServiceIdentity.NetworkBandwidth, null) { }

        protected NetworkBandwidthSettings(Guid identity) : base(identity, ServiceIdentity.NetworkBandwidth, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new NetworkBandwidthSettings(identity);
        }

        // The settings that the data-service equipment (345) reads, written from its callers (they stood nowhere); the
        // defaults are guesses (iperf's usual port 5001, a 10 s test).

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public NORRIRA.Business.NetworkAddress RemoteAddress
        {
            get { return (NORRIRA.Business.NetworkAddress)this["RemoteAddress"]; }
            set { this["RemoteAddress"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Tcp")]
        public TransportLayerProtocol Protocol
        {
            get { return (TransportLayerProtocol)this["Protocol"]; }
            set { this["Protocol"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Receive")]
        public NetworkBandwidthDirection Direction
        {
            get { return (NetworkBandwidthDirection)this["Direction"]; }
            set { this["Direction"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00:00:10")]
        public TimeSpan Duration
        {
            get { return (TimeSpan)this["Duration"]; }
            set { this["Duration"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [DefaultSettingValue("5001")]
        public NORRIRA.Business.IPPort Port
        {
            get { return (NORRIRA.Business.IPPort)this["Port"]; }
            set { this["Port"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [DefaultSettingValue("5002")]
        public NORRIRA.Business.IPPort Port2
        {
            get { return (NORRIRA.Business.IPPort)this["Port2"]; }
            set { this["Port2"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [DefaultSettingValue("5001")]
        public NORRIRA.Business.IPPort ListenPort
        {
            get { return (NORRIRA.Business.IPPort)this["ListenPort"]; }
            set { this["ListenPort"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        [DefaultSettingValue("23")]
        public NORRIRA.Business.IPPort TelnetPort
        {
            get { return (NORRIRA.Business.IPPort)this["TelnetPort"]; }
            set { this["TelnetPort"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Telnet")]
        public ConnectionClient Client
        {
            get { return (ConnectionClient)this["Client"]; }
            set { this["Client"] = value; }
        }

        [UserScopedSetting]
        public string UserName
        {
            get { return (string)this["UserName"]; }
            set { this["UserName"] = value; }
        }

        [UserScopedSetting]
        public string Password
        {
            get { return (string)this["Password"]; }
            set { this["Password"] = value; }
        }

        [UserScopedSetting]
        public string FilePath
        {
            get { return (string)this["FilePath"]; }
            set { this["FilePath"] = value; }
        }

        [UserScopedSetting]
        public string Arguments
        {
            get { return (string)this["Arguments"]; }
            set { this["Arguments"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool IsArgumentMode
        {
            get { return (bool)this["IsArgumentMode"]; }
            set { this["IsArgumentMode"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int BufferSize
        {
            get { return (int)this["BufferSize"]; }
            set { this["BufferSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int WindowSize
        {
            get { return (int)this["WindowSize"]; }
            set { this["WindowSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int MaximumSegmentSize
        {
            get { return (int)this["MaximumSegmentSize"]; }
            set { this["MaximumSegmentSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int PacketSize
        {
            get { return (int)this["PacketSize"]; }
            set { this["PacketSize"] = value; }
        }

        [UserScopedSetting]
        [SettingsSerializeAs(SettingsSerializeAs.String)]
        public NORRIRA.Business.FileSize NewBandwidth
        {
            get { return (NORRIRA.Business.FileSize)this["NewBandwidth"]; }
            set { this["NewBandwidth"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int RetryCount
        {
            get { return (int)this["RetryCount"]; }
            set { this["RetryCount"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("00:00:05")]
        public TimeSpan RetryInterval
        {
            get { return (TimeSpan)this["RetryInterval"]; }
            set { this["RetryInterval"] = value; }
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class PSAttachSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PSAttachSettings"/> class, the settings of the packet switched attach service.
        /// </summary>
        public PSAttachSettings() : base(ServiceIdentity.PSAttach, null) { }

        protected PSAttachSettings(Guid identity) : base(identity, ServiceIdentity.PSAttach, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new PSAttachSettings(identity);
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class PSDetachSettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PSDetachSettings"/> class, the settings of the packet switched detach service.
        /// </summary>
        public PSDetachSettings() : base(ServiceIdentity.PSDetach, null) { }

        protected PSDetachSettings(Guid identity) : base(identity, ServiceIdentity.PSDetach, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new PSDetachSettings(identity);
        }
    }

    [SettingsProvider(typeof(PersistentSettingsProvider))]
    [Serializable]
    public class VoipVoiceQualitySettings : ServiceSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VoipVoiceQualitySettings"/> class, the settings of the VoIP voice quality service.
        /// </summary>
        public VoipVoiceQualitySettings() : base(ServiceIdentity.VoipVoiceQuality, null) { }

        protected VoipVoiceQualitySettings(Guid identity) : base(identity, ServiceIdentity.VoipVoiceQuality, null) { }

        protected override PersistentSettingsSet OnCreateSet(Guid identity)
        {
            return new VoipVoiceQualitySettings(identity);
        }
    }
}
