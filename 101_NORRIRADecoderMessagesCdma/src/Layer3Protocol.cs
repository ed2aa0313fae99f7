namespace NORRIRA.Decoder.Messages.Cdma
{
    using System.ComponentModel;

    /// <summary>
    /// Limits the use of ReportField to display only some of the layer 3 protocols.
    /// </summary>
    [TypeConverter(typeof(CdmaLayer3ProtocolConverter))]
    public enum Layer3Protocol
    {
        /// <summary>
        /// Neither a cdma protocol or 1xEV-DO protocol. Or either protocol not selected.
        /// </summary>
        [Description("")]
        None = 0,  

        /// <summary>
        /// Cdma Access Channel Message
        /// </summary>
        [Description("ACH")]
        Ach,

        /// <summary>
        /// Cdma Forward Traffic Channel Message
        /// </summary>
        [Description("FTCH")]
        Ftch,

        /// <summary>
        /// Cdma Paging Channel Message
        /// </summary>
        [Description("PCH")]
        Pch,

        /// <summary>
        /// Cdma Reverse Traffic Channel Message
        /// </summary>
        [Description("RTCH")]
        Rtch,

        /// <summary>
        /// CDMA Supplemental Channel message.
        /// </summary>
        [Description("SCH")]
        Sch,

        /// <summary>
        /// 1xEV-DO Layer3 Message
        /// </summary>
        [Description("1xEV-DO")]
        Evdo1x,

        /// <summary>
        /// 1xEV-DO Initialization State Protocol
        /// </summary>
        [Description("Initialization State")]
        EvdoInitializationState,
        
        /// <summary>
        /// 1xEV-DO Access Channel MAC Protocol
        /// </summary>
        [Description("Access Channel MAC")]
        EvdoAccessChannelMac,

        /// <summary>
        /// 1xEV-DO Physical Layer Protocol
        /// </summary>
        [Description("Physical Layer")]
        EvdoPhysicalLayer,

        /// <summary>
        /// 1xEV-DO Control Channel MAC Protocol
        /// </summary>
        [Description("Control Channel MAC")]
        EvdoControlChannelMac,

        /// <summary>
        /// 1xEV-DO Forward Traffic Channel MAC Protocol
        /// </summary>
        [Description("Forward Traffic Channel MAC")]
        EvdoForwardTrafficChannelMac,

        /// <summary>
        /// 1xEV-DO Reverse Traffic Channel MAC Protocol
        /// </summary>
        [Description("Reverse Traffic Channel MAC")]
        EvdoReverseTrafficChannelMac,

        /// <summary>
        /// 1xEV-DO Key Exchange Protocol
        /// </summary>
        [Description("Key Exchange")]
        EvdoKeyExchange,

        /// <summary>
        /// 1xEV-DO Authentication Protocol
        /// </summary>
        [Description("Authentication")]
        EvdoAuthentication,

        /// <summary>
        /// 1xEV-DO Encryption Protocol
        /// </summary>
        [Description("Encryption")]
        EvdoEncryption,

        /// <summary>
        /// 1xEV-DO Security Protocol
        /// </summary>
        [Description("Security")]
        EvdoSecurity,

        /// <summary>
        /// 1xEV-DO Packet Consolidation Protocol
        /// </summary>
        [Description("Packet Consolidation")]
        EvdoPacketConsolidation,

        /// <summary>
        /// 1xEV-DO Air Link Management
        /// </summary>
        [Description("Air Link Management")]
        EvdoAirLinkManagement,

        /// <summary>
        /// 1xEV-DO Idle State Protocol
        /// </summary>
        [Description("Idle State")]
        EvdoIdleState,

        /// <summary>
        /// 1xEV-DO Connected State Protocol
        /// </summary>
        [Description("Connected State")]
        EvdoConnectedState,

        /// <summary>
        /// 1xEV-DO Route Update Protocol
        /// </summary>
        [Description("Route Update")]
        EvdoRouteUpdate,

        /// <summary>
        /// 1xEV-DO Overhead Messages
        /// </summary>
        [Description("Overhead Messages")]
        EvdoOverheadMessages,

        /// <summary>
        /// 1xEV-DO Session Management
        /// </summary>
        [Description("Session Management")]
        EvdoSessionManagement,

        /// <summary>
        /// 1xEV-DO Address Management
        /// </summary>
        [Description("Address Management")]
        EvdoAddressManagement,

        /// <summary>
        /// 1xEV-DO Session Configuration
        /// </summary>
        [Description("Session Configuration")]
        EvdoSessionConfiguration,

        /// <summary>
        /// 1xEV-DO GAUP Application
        /// </summary>
        [Description("Stream")]
        EvdoStream,

        /// <summary>
        /// 1xEV-DO GAUP  Application
        /// </summary>
        [Description("Stream0")]
        EvdoStream0,

        /// <summary>
        /// 1xEV-DO GAUP Application
        /// </summary>
        [Description("Stream1")]
        EvdoStream1,

        /// <summary>
        /// 1xEV-DO GAUP Application
        /// </summary>
        [Description("Stream2")]
        EvdoStream2,

        /// <summary>
        /// 1xEV-DO GAUP Application
        /// </summary>
        [Description("Stream3")]
        EvdoStream3,

        /// <summary>
        /// 1xEV-DO GAUP Application
        /// </summary>
        [Description("Virtual Stream")]
        EvdoVirtualStream,

        /// <summary>
        /// 1xEV-DO Multimode Capability Discovery Protocol
        /// </summary>
        [Description("Multimode Capability Discovery")]
        EvdoMultimodeCapabilityDiscovery
    }
}
