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
