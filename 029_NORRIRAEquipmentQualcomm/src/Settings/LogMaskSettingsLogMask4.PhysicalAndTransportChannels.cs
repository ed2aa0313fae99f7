/*
 * Exposes seventeen WCDMA log-mask switches as typed LogState properties on the abstract
 * LogMaskSettingsLogMask4, each reading and writing a value held by the inherited string indexer
 * under a key equal to the property's own name. Every property carries the same attribute set:
 * user scope, one shared localized category, a display name and description looked up in
 * Properties.Resources under keys built from the property name plus "Name" or "Description", and
 * EnumDescriptionConverter as its type converter. Twelve properties are browsable, while five are
 * hidden from property browsers by Browsable(false) but remain readable and writable in code. The
 * properties share no state besides that indexer storage, so they can be read or set in any order.
 */
using NORRIRA.Configuration;

namespace NORRIRA.Equipment.Qualcomm.Settings
{    
    /// <summary>
    /// WCDMA LTE AS logs
    /// </summary>
    public abstract partial class LogMaskSettingsLogMask4 : LogMaskSettingsBase
    {        
        /// <summary>
        /// WCDMA Aset & Neighbor Finger TA infomation
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaAsetAndNeighborFingerTaInfoName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaAsetAndNeighborFingerTaInfoDescription", typeof(Properties.Resources))]
        public LogState WcdmaAsetAndNeighborFingerTaInfo
        {
            // The getter casts the object returned by the indexer back to LogState, so the cast
            // fails at run time if the stored object cannot be converted to that type.
            get { return (LogState)this["WcdmaAsetAndNeighborFingerTaInfo"]; }
            // The setter passes the value to the indexer under the same literal key the getter
            // reads, so a later get returns what was set here.
            set { this["WcdmaAsetAndNeighborFingerTaInfo"] = value; }
        }        
        
        /// <summary>
        /// WCDMA RACH parameters
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaRachParametersName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaRachParametersDescription", typeof(Properties.Resources))]
        public LogState WcdmaRachParameters
        {
            // Uses its own key, separate from WcdmaPrach, so switching RACH parameter logging does
            // not change PRACH logging, or the reverse.
            get { return (LogState)this["WcdmaRachParameters"]; }
            // The key literal repeats the property name, as in every property in this class;
            // renaming the property means changing this string and both resource keys together to
            // keep that pattern.
            set { this["WcdmaRachParameters"] = value; }
        }        
        
        /// <summary>
        /// WCDMA DRX mode
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaDrxModeName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaDrxModeDescription", typeof(Properties.Resources))]
        public LogState WcdmaDrxMode
        {
            // A typo in this literal would make the getter and setter address a different entry
            // from the property name, with no compile-time error, since the indexer accepts any
            // string.
            get { return (LogState)this["WcdmaDrxMode"]; }
            set { this["WcdmaDrxMode"] = value; }
        }

        /// <summary>
        /// WCDMA transport channels downlink
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaTransportChannelsDownlinkName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaTransportChannelsDownlinkDescription", typeof(Properties.Resources))]
        public LogState WcdmaTransportChannelsDownlink
        {
            // Downlink and uplink transport channel logging are two independent keys, so each
            // direction must be enabled on its own.
            get { return (LogState)this["WcdmaTransportChannelsDownlink"]; }
            // Stores the value as an object through the indexer, so the getter's cast is the only
            // point where its type is checked.
            set { this["WcdmaTransportChannelsDownlink"] = value; }
        }        
        
        /// <summary>
        /// WCDMA transport channels uplink
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaTransportChannelsUplinkName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaTransportChannelsUplinkDescription", typeof(Properties.Resources))]
        public LogState WcdmaTransportChannelsUplink
        {
            // Paired with WcdmaTransportChannelsDownlink; neither property reads or writes the
            // other's key.
            get { return (LogState)this["WcdmaTransportChannelsUplink"]; }
            set { this["WcdmaTransportChannelsUplink"] = value; }
        }        
        
        /// <summary>
        /// WCDMA common physical channels downlink
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaCommonPhysicalChannelsDownlinkName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaCommonPhysicalChannelsDownlinkDescription", typeof(Properties.Resources))]
        public LogState WcdmaCommonPhysicalChannelsDownlink
        {
            // Common and dedicated downlink physical channel logging are split across two keys, so
            // enabling this one leaves WcdmaDedicatedPhysicalChannelsDownlink as it was.
            get { return (LogState)this["WcdmaCommonPhysicalChannelsDownlink"]; }
            set { this["WcdmaCommonPhysicalChannelsDownlink"] = value; }
        }        
        
        /// <summary>
        /// WCDMA dedicated physical channels downlink
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaDedicatedPhysicalChannelsDownlinkName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaDedicatedPhysicalChannelsDownlinkDescription", typeof(Properties.Resources))]
        public LogState WcdmaDedicatedPhysicalChannelsDownlink
        {
            // Dedicated downlink physical channels have their own key, while the uplink direction
            // has only the single WcdmaPhysicalChannelsUplink switch, with no common/dedicated
            // split.
            get { return (LogState)this["WcdmaDedicatedPhysicalChannelsDownlink"]; }
            set { this["WcdmaDedicatedPhysicalChannelsDownlink"] = value; }
        }        
        
        /// <summary>
        /// WCDMA physical channels uplink
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaPhysicalChannelsUplinkName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaPhysicalChannelsUplinkDescription", typeof(Properties.Resources))]
        public LogState WcdmaPhysicalChannelsUplink
        {
            // The single uplink physical channel switch; it shares no key with the two downlink
            // physical channel properties.
            get { return (LogState)this["WcdmaPhysicalChannelsUplink"]; }
            set { this["WcdmaPhysicalChannelsUplink"] = value; }
        }        
        
        /// <summary>
        /// WCDMA PRACH
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaPrachName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaPrachDescription", typeof(Properties.Resources))]
        public LogState WcdmaPrach
        {
            // Separate from WcdmaRachParameters, so PRACH logging and RACH parameter logging can
            // be set to different states.
            get { return (LogState)this["WcdmaPrach"]; }
            set { this["WcdmaPrach"] = value; }
        }        
        
        /// <summary>
        /// WCDMA RM UL
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaRmUlName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaRmUlDescription", typeof(Properties.Resources))]
        public LogState WcdmaRmUl
        {
            // First of the five hidden properties: Browsable(false) keeps it out of property
            // browsers, so its value can only be changed in code or through the stored settings.
            get { return (LogState)this["WcdmaRmUl"]; }
            // Even though it is hidden, the setter writes the same indexer as the visible
            // properties, so a value set here is read back like any other.
            set { this["WcdmaRmUl"] = value; }
        }        
        
        /// <summary>
        /// WCDMA Active Set
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaActiveSetName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaActiveSetDescription", typeof(Properties.Resources))]
        public LogState WcdmaActiveSet
        {
            // Active set logging has its own key, separate from both WcdmaNeighborSet and
            // WcdmaAsetAndNeighborFingerTaInfo, so setting this one leaves the other two
            // unchanged.
            get { return (LogState)this["WcdmaActiveSet"]; }
            set { this["WcdmaActiveSet"] = value; }
        }        
        
        /// <summary>
        /// WCDMA Neighbor Set
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaNeighborSetName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaNeighborSetDescription", typeof(Properties.Resources))]
        public LogState WcdmaNeighborSet
        {
            // Neighbor set logging is independent of the active set and of the combined finger TA
            // switch; each of the three reads only its own key.
            get { return (LogState)this["WcdmaNeighborSet"]; }
            set { this["WcdmaNeighborSet"] = value; }
        }        
        
        /// <summary>
        /// WCDMA Downlink Transport Channel Debugging
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaDownlinkTransportChannelDebuggingName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaDownlinkTransportChannelDebuggingDescription", typeof(Properties.Resources))]
        public LogState WcdmaDownlinkTransportChannelDebugging
        {
            // Hidden by Browsable(false), like WcdmaRmUl, so its localized display name and
            // description are looked up only when a browser shows hidden properties.
            get { return (LogState)this["WcdmaDownlinkTransportChannelDebugging"]; }
            set { this["WcdmaDownlinkTransportChannelDebugging"] = value; }
        }        
        
        /// <summary>
        /// WCDMA downlink transport format combination
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaDownlinkTransportFormatCombinationName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaDownlinkTransportFormatCombinationDescription", typeof(Properties.Resources))]
        public LogState WcdmaDownlinkTransportFormatCombination
        {
            // Hidden from property browsers as well; the downlink transport format combination
            // switch has no visible counterpart in this class.
            get { return (LogState)this["WcdmaDownlinkTransportFormatCombination"]; }
            set { this["WcdmaDownlinkTransportFormatCombination"] = value; }
        }        
        
        /// <summary>
        /// WCDMA BLER
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaBlerName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaBlerDescription", typeof(Properties.Resources))]
        public LogState WcdmaBler
        {
            // The visible BLER switch; the related WcdmaCmBlerPacket is a separate, hidden key, so
            // setting one leaves the other as it was.
            get { return (LogState)this["WcdmaBler"]; }
            set { this["WcdmaBler"] = value; }
        }        
        
        /// <summary>
        /// CM, BLER packet.
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaCmBlerPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaCmBlerPacketDescription", typeof(Properties.Resources))]
        public LogState WcdmaCmBlerPacket
        {
            // Hidden by Browsable(false), and it stores its state under its own key, apart from
            // WcdmaBler.
            get { return (LogState)this["WcdmaCmBlerPacket"]; }
            set { this["WcdmaCmBlerPacket"] = value; }
        }        
        
        /// <summary>
        /// Transport channel set status and CRC packet
        /// </summary>        
        [LocalizedCategory("LogsCategory", typeof(Properties.Resources))]
        [System.Configuration.UserScopedSetting]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(EnumDescriptionConverter))]
        [LocalizedDisplayName("WcdmaTbSetStatusCrcPacketName", typeof(Properties.Resources))]
        [LocalizedDescription("WcdmaTbSetStatusCrcPacketDescription", typeof(Properties.Resources))]
        public LogState WcdmaTbSetStatusCrcPacket
        {
            // Last of the five hidden properties; like the others, it is still user-scoped, so its
            // value is kept per user along with the visible ones.
            get { return (LogState)this["WcdmaTbSetStatusCrcPacket"]; }
            // As in every setter here, the value is written without range checks, so any LogState
            // value the caller passes is stored unchanged.
            set { this["WcdmaTbSetStatusCrcPacket"] = value; }
        }        
    }
}
