/*
 * Holds one group of per-user probe settings as typed properties, each kept under a string key
 * through the indexer inherited from ProbeSettingsBase rather than in a field of its own. Each
 * getter reads the entry stored under the property's own name and casts it to that property's item
 * type. Each setter writes the new value back under the same key, so the base's keyed store is the
 * only state the properties share. The class attributes make instances serializable and name
 * PersistentSettingsProvider as the System.Configuration provider for these settings, while the
 * property attributes put every entry in one localized category for a property grid.
 */
namespace NORRIRA.Equipment.EMP.Settings {
    using System;
    using System.Configuration;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.Settings.PropertyItem;
    using NORRIRA.Equipment.EMP.Properties;

    /// <summary>
    /// Formatter-based serialization needs this attribute, and deserialization enters through the
    /// protected SerializationInfo constructor below, so the two go together. The SettingsProvider
    /// attribute covers every setting property in the class that does not name its own provider,
    /// and none of them does.
    /// </summary>
    [Serializable()]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpLayer3ReportsGsmSettings : ProbeSettingsBase {
        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsGsmSettings"/> class.
        /// </summary>
        public TvpLayer3ReportsGsmSettings() : base() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsGsmSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public TvpLayer3ReportsGsmSettings(string instanceIdentity)
            : base(instanceIdentity) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpLayer3ReportsGsmSettings"/> class from serialized data.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected TvpLayer3ReportsGsmSettings(SerializationInfo info, StreamingContext context)
            : base(info, context) {
        }

        /// <summary>
        /// Returns an empty string instead of the type name that object.ToString would give, so any
        /// place that turns this object into text, such as a property grid showing it as a
        /// collapsed value, shows nothing.
        /// </summary>
        public override string ToString() {
            return string.Empty;
        }



        /// <summary>
        /// UserScopedSetting makes this a per-user value. Description and display name are looked
        /// up by the given keys in TvpLayer3ReportsGsmResources, while the category key is read
        /// from the shared Resources class. The global:: prefix makes that name resolve from the
        /// root namespace. Browsable(true) lets a property grid list the entry, and
        /// NotifyParentProperty(true) tells the grid that the parent value changes when this one
        /// changes.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedDescription("PacketSystemInfoDlDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketSystemInfoDlName", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        public TvpLayer3ReportsGsmProbePacketSystemInfoDlItem PacketSystemInfoDl {
            get {
                // The cast expects the stored entry to be this item type; if anything else sits
                // under this key, the getter throws InvalidCastException rather than returning a
                // default.
                return ((TvpLayer3ReportsGsmProbePacketSystemInfoDlItem)(this["PacketSystemInfoDl"]));
            }
            set {
                // Stores the value under the same key the getter reads; the setter applies no
                // validation of its own.
                this["PacketSystemInfoDl"] = value;
            }
        }
        
        /// <summary>
        /// The getter and setter key must stay identical, and it matches the property name as in
        /// every other property here; if one is changed without the other, a value set here is not
        /// the one read back.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketChannelReqDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketChannelReqName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketChannelReqItem PacketChannelReq {
            get {
                return ((TvpLayer3ReportsGsmProbePacketChannelReqItem)(this["PacketChannelReq"]));
            }
            set {
                this["PacketChannelReq"] = value;
            }
        }
        
        /// <summary>
        /// This attribute list is in a different order from the first property's, which has no
        /// effect, because attributes are found by type and not by position.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketCtrlAckDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketCtrlAckName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketCtrlAckItem PacketCtrlAck {
            get {
                // The getter builds nothing itself; it only casts whatever object the indexer
                // returns for this key.
                return ((TvpLayer3ReportsGsmProbePacketCtrlAckItem)(this["PacketCtrlAck"]));
            }
            set {
                this["PacketCtrlAck"] = value;
            }
        }
        
        /// <summary>
        /// The category key is shared by every property in the class, so a grid that groups by
        /// category shows this entry beside all the others.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketControlMsgDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketControlMsgName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketControlMsgItem PacketControlMsg {
            get {
                return ((TvpLayer3ReportsGsmProbePacketControlMsgItem)(this["PacketControlMsg"]));
            }
            set {
                // The compiler checks only the declared item type of the assigned value; the
                // string key is resolved only at run time, by the indexer.
                this["PacketControlMsg"] = value;
            }
        }
        
        /// <summary>
        /// Only the item type and the description and display-name resource keys set this property
        /// apart from its neighbours; storage works exactly as in the others.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketPagingDlDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketPagingDlName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketPagingDlItem PacketPagingDl {
            get {
                return ((TvpLayer3ReportsGsmProbePacketPagingDlItem)(this["PacketPagingDl"]));
            }
            set {
                this["PacketPagingDl"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketDummyMsgDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketDummyMsgName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketDummyMsgItem PacketDummyMsg {
            get {
                // An InvalidCastException here means the store holds some other type under
                // PacketDummyMsg, for example one written through the indexer directly rather than
                // through this setter.
                return ((TvpLayer3ReportsGsmProbePacketDummyMsgItem)(this["PacketDummyMsg"]));
            }
            set {
                this["PacketDummyMsg"] = value;
            }
        }
        
        /// <summary>
        /// Being user-scoped, the value read here can differ between users of the same
        /// installation, because the settings provider keeps a separate copy of user-scoped values
        /// for each user.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("RachReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("RachReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeRachReportItem RachReport {
            get {
                return ((TvpLayer3ReportsGsmProbeRachReportItem)(this["RachReport"]));
            }
            set {
                // Assigning through this property and assigning this["RachReport"] directly reach
                // the same entry, so both ways of writing must agree on the item type.
                this["RachReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("FchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("FchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeFchReportItem FchReport {
            get {
                // The getter works like every other getter in the class: a keyed read, then a cast
                // to this property's declared item type.
                return ((TvpLayer3ReportsGsmProbeFchReportItem)(this["FchReport"]));
            }
            set {
                this["FchReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("SchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("SchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeSchReportItem SchReport {
            get {
                return ((TvpLayer3ReportsGsmProbeSchReportItem)(this["SchReport"]));
            }
            set {
                this["SchReport"] = value;
            }
        }
        
        /// <summary>
        /// Adding a new setting means copying this whole block: the attributes, a key equal to the
        /// property name, and resource keys that follow the Name and Description suffix pattern.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("BcchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("BcchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeBcchReportItem BcchReport {
            get {
                return ((TvpLayer3ReportsGsmProbeBcchReportItem)(this["BcchReport"]));
            }
            set {
                this["BcchReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePchReportItem PchReport {
            get {
                return ((TvpLayer3ReportsGsmProbePchReportItem)(this["PchReport"]));
            }
            set {
                this["PchReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("CbchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("CbchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeCbchReportItem CbchReport {
            // The cast must name the same item type as the property declaration, or the getter
            // fails for every stored value.
            get {
                return ((TvpLayer3ReportsGsmProbeCbchReportItem)(this["CbchReport"]));
            }
            set {
                this["CbchReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("SachReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("SachReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeSachReportItem SachReport {
            get {
                return ((TvpLayer3ReportsGsmProbeSachReportItem)(this["SachReport"]));
            }
            set {
                this["SachReport"] = value;
            }
        }
        
        /// <summary>
        /// The description and display-name text for this entry comes from
        /// TvpLayer3ReportsGsmResources, while its category text comes from the shared Resources
        /// class.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("DcchMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("DcchMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeDcchMessageItem DcchMessage {
            get {
                return ((TvpLayer3ReportsGsmProbeDcchMessageItem)(this["DcchMessage"]));
            }
            set {
                this["DcchMessage"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PtcchUlDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PtcchUlName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePtcchUlItem PtcchUl {
            get {
                // The getter adds no caching; each read goes back to the indexer, so a value
                // written elsewhere under PtcchUl shows up on the next read.
                return ((TvpLayer3ReportsGsmProbePtcchUlItem)(this["PtcchUl"]));
            }
            set {
                this["PtcchUl"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PtcchDlDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PtcchDlName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePtcchDlItem PtcchDl {
            get {
                return ((TvpLayer3ReportsGsmProbePtcchDlItem)(this["PtcchDl"]));
            }
            set {
                // The setter raises no event of its own; any change notification comes from the
                // indexer or from the grid, through NotifyParentProperty.
                this["PtcchDl"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LccSignalingMsgDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("LccSignalingMsgName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeLccSignalingMsgItem LccSignalingMsg {
            get {
                return ((TvpLayer3ReportsGsmProbeLccSignalingMsgItem)(this["LccSignalingMsg"]));
            }
            set {
                this["LccSignalingMsg"] = value;
            }
        }
        
        /// <summary>
        /// UserScopedSetting, Browsable and NotifyParentProperty act on this property just as on
        /// the others; only its keys and item type differ.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("AgchReportDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("AgchReportName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeAgchReportItem AgchReport {
            get {
                return ((TvpLayer3ReportsGsmProbeAgchReportItem)(this["AgchReport"]));
            }
            set {
                this["AgchReport"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LlcDataMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("LlcDataMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeLlcDataMessageItem LlcDataMessage {
            get {
                // Reads the entry stored under the LlcDataMessage key, the same key the setter
                // below writes.
                return ((TvpLayer3ReportsGsmProbeLlcDataMessageItem)(this["LlcDataMessage"]));
            }
            set {
                this["LlcDataMessage"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("LlcControlMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("LlcControlMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeLlcControlMessageItem LlcControlMessage {
            get {
                return ((TvpLayer3ReportsGsmProbeLlcControlMessageItem)(this["LlcControlMessage"]));
            }
            set {
                // Overwrites the previous entry under LlcControlMessage; the old value is not kept
                // anywhere by this class.
                this["LlcControlMessage"] = value;
            }
        }
        
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("PacketDataMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("PacketDataMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbePacketDataMessageItem PacketDataMessage {
            get {
                return ((TvpLayer3ReportsGsmProbePacketDataMessageItem)(this["PacketDataMessage"]));
            }
            set {
                this["PacketDataMessage"] = value;
            }
        }
        
        /// <summary>
        /// Its description and display-name keys follow the same pattern as the others: the
        /// property name with Description or Name appended.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("RrRatscchMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("RrRatscchMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeRrRatscchMessageItem RrRatscchMessage {
            get {
                return ((TvpLayer3ReportsGsmProbeRrRatscchMessageItem)(this["RrRatscchMessage"]));
            }
            set {
                this["RrRatscchMessage"] = value;
            }
        }
        
        /// <summary>
        /// Last setting of the group; it follows the same key, cast and attribute rules as every
        /// property above, so the whole group shows up together under one category.
        /// </summary>
        [UserScopedSetting()]
        [LocalizedCategory("TvpLayer3ReportsGsmName", typeof(global::NORRIRA.Equipment.EMP.Properties.Resources))]
        [Browsable(true)]
        [NotifyParentProperty(true)]
        [LocalizedDescription("CbCbsMessageDescription", typeof(TvpLayer3ReportsGsmResources))]
        [LocalizedDisplayName("CbCbsMessageName", typeof(TvpLayer3ReportsGsmResources))]
        public TvpLayer3ReportsGsmProbeCbCbsMessageItem CbCbsMessage {
            get {
                return ((TvpLayer3ReportsGsmProbeCbCbsMessageItem)(this["CbCbsMessage"]));
            }
            set {
                // Writes the CbCbsMessage entry; like every setter here, nothing runs before or
                // after the indexer assignment.
                this["CbCbsMessage"] = value;
            }
        }
    }
}
