/*
 * Holds the settings for twenty-six TvpPhy probes, each a typed item kept in the store that
 * ProbeSettingsBase exposes through its string indexer. Each property reads by casting what the
 * indexer returns for a key from gnga8s.qfuvok, called with a literal and a number. It writes back
 * through the same indexer with the same literal and number, so the class keeps no state of its
 * own. Attributes on each property control how a property grid shows it, all under one shared
 * category, and mark it as a user-scoped setting for the provider named on the class.
 */
namespace NORRIRA.Equipment.EMP.Settings
{
    // The hidden strings' reader (a pass-through) stands in 298.
    using gnga8s = NORRIRA.Services.Data.gnga8s;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.EMP.Settings.PropertyItem;
    using NORRIRA.Equipment.EMP.Properties;

    /// <summary>
    /// Serializable allows runtime serialization, which the protected constructor at the end of the
    /// class supports. SettingsProviderAttribute names PersistentSettingsProvider as the provider
    /// for the settings declared here.
    /// </summary>
    [Serializable()]
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TvpPhyProbesSettings : ProbeSettingsBase
    {
        /// <summary>
        /// Adds no logic. The implicit call to the parameterless ProbeSettingsBase constructor does
        /// all the setup.
        /// </summary>
        public TvpPhyProbesSettings()
        { }

        /// <summary>
        /// Passes instanceIdentity straight to the base constructor. This class neither stores nor
        /// reads it.
        /// </summary>
        public TvpPhyProbesSettings(string instanceIdentity): base(instanceIdentity)
        { }

        /// <summary>
        /// Without this override, object.ToString would return the full type name. Anything that
        /// turns this object into text, such as a default TypeConverter behind a grid row, gets
        /// empty text instead.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Activation Request
        /// </summary>
        [LocalizedDescription("ActivationRequestDescription", typeof(TvpPhyResources))]
        [LocalizedDisplayName("ActivationRequestName", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        public TvpPhyProbeActivationRequestItem ActivationRequest
        {
            // Calls the inherited indexer with the key gnga8s.qfuvok builds from the literal and
            // number here, then casts the returned object to the item type. The setter passes the
            // identical pair. Keep the two in step when editing, since a mismatch could read and
            // write through different keys.
            get
            {
                return ((TvpPhyProbeActivationRequestItem)(this[gnga8s.qfuvok("IRBCCKEBE", 33305)]));
            }
            set
            {
                // Hands the value to the same indexer without checking it here. Any validation or
                // change notification is left to ProbeSettingsBase.
                this[gnga8s.qfuvok("IRBCCKEBE", 33305)] = value;
            }
        }

        /// <summary>
        /// Sync Change
        /// </summary>
        [LocalizedDescription("SynchChangeDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("SynchChangeName", typeof(TvpPhyResources))]
        public TvpPhyProbeSynchChangeItem SynchChange
        {
            // The parenthesised cast is a direct cast. If the entry holds an object of another
            // type, the read throws InvalidCastException rather than yielding null as an "as" cast
            // would.
            get
            {
                return ((TvpPhyProbeSynchChangeItem)(this[gnga8s.qfuvok("LEHBCNIFD", 11944)]));
            }
            set
            {
                // Nothing here caches the key. Each get and each set calls gnga8s.qfuvok again
                // before touching the indexer.
                this[gnga8s.qfuvok("LEHBCNIFD", 11944)] = value;
            }
        }

        /// <summary>
        /// Measure Report
        /// </summary>
        [LocalizedDescription("MeasureReportDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("MeasureReportName", typeof(TvpPhyResources))]
        public TvpPhyProbeMeasureReportItem MeasureReport
        {
            // The category key comes from Resources, while the display name and description keys
            // come from TvpPhyResources. Every property in the class uses the same category key,
            // EmpTvpPhyProbesName, which is what groups them under one heading in a grid.
            get
            {
                return ((TvpPhyProbeMeasureReportItem)(this[gnga8s.qfuvok("KR~UCKD}Nffkg", 49244)]));
            }
            set
            {
                // The setter's parameter type limits what can be assigned to this entry at compile
                // time. Reads get no such check, because the indexer hands back object.
                this[gnga8s.qfuvok("KR~UCKD}Nffkg", 49244)] = value;
            }
        }

        /// <summary>
        /// Active Set Update
        /// </summary>
        [LocalizedDescription("ActiveSetUpdateDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("ActiveSetUpdateName", typeof(TvpPhyResources))]
        public TvpPhyProbeActiveSetUpdateItem ActiveSetUpdate
        {
            // To add another probe setting, copy this shape: the six attributes, a property typed
            // to its own item class, and one literal-and-number pair used in both accessors.
            get
            {
                return ((TvpPhyProbeActiveSetUpdateItem)(this[gnga8s.qfuvok("xcgsncEMXEDOZ", 6646)]));
            }
            set
            {
                // Write path for ActiveSetUpdate. It uses the same key as the getter above, so a
                // read after this set goes to the entry just written.
                this[gnga8s.qfuvok("xcgsncEMXEDOZ", 6646)] = value;
            }
        }

        /// <summary>
        /// Downlink Trch Status
        /// </summary>
        [LocalizedDescription("DownlinkTrchStatusDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("DownlinkTrchStatusName", typeof(TvpPhyResources))]
        public TvpPhyProbeDownlinkTrchStatusItem DownlinkTrchStatus
        {
            // Browsable(true) keeps the property visible in a PropertyGrid.
            // NotifyParentProperty(true) tells the grid that editing this value changes the owning
            // settings object as well, so the owner is refreshed with it.
            get
            {
                return ((TvpPhyProbeDownlinkTrchStatusItem)(this[gnga8s.qfuvok("QOnQ|GU|zlutvlAdveRubugm", 9629)]));
            }
            set
            {
                // Stores the DownlinkTrchStatus item under its key, with no conversion beyond the
                // implicit upcast to object that the indexer takes.
                this[gnga8s.qfuvok("QOnQ|GU|zlutvlAdveRubugm", 9629)] = value;
            }
        }

        /// <summary>
        /// BLER
        /// </summary>
        [LocalizedDescription("BlerDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("BlerName", typeof(TvpPhyResources))]
        public TvpPhyProbeBlerItem Bler
        {
            // UserScopedSetting marks this as a per-user setting. In System.Configuration settings
            // classes, that is the scope whose values may be changed and saved at run time.
            get
            {
                return ((TvpPhyProbeBlerItem)(this[gnga8s.qfuvok("EgtWU", 48444)]));
            }
            set
            {
                // Same literal and number as the getter above. Editing only one of them is what
                // would split reads and writes apart.
                this[gnga8s.qfuvok("EgtWU", 48444)] = value;
            }
        }

        /// <summary>
        /// Uplink Trch Status Property
        /// </summary>
        [LocalizedDescription("UplinkTrchStatusDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("UplinkTrchStatusName", typeof(TvpPhyResources))]
        public TvpPhyProbeUplinkTrchStatusItem UplinkTrchStatus
        {
            // The indexer returns object, so the compiler cannot check that this cast matches the
            // type stored under the key. A mismatch shows only at run time, on the first read.
            get
            {
                return ((TvpPhyProbeUplinkTrchStatusItem)(this[gnga8s.qfuvok("B{sdsvHN{yxpAkugn{", 7778)]));
            }
            set
            {
                // Assigns the UplinkTrchStatus item without copying or checking it in this class.
                this[gnga8s.qfuvok("B{sdsvHN{yxpAkugn{", 7778)] = value;
            }
        }

        /// <summary>
        /// Cell Searcher
        /// </summary>
        [LocalizedDescription("CellSearcherDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("CellSearcherName", typeof(TvpPhyResources))]
        public TvpPhyProbeCellSearcherItem CellSearcher
        {
            // Each read does one indexer lookup and keeps no local copy. Two reads in a row can
            // return different objects if a set on this entry happens in between.
            get
            {
                return ((TvpPhyProbeCellSearcherItem)(this[gnga8s.qfuvok("@l]sN{yxpAkugn{", 16574)]));
            }
            set
            {
                // Mirror of the getter for CellSearcher, using the same key inputs.
                this[gnga8s.qfuvok("@l]sN{yxpAkugn{", 16574)] = value;
            }
        }

        /// <summary>
        /// Path Searcher Serving Cell
        /// </summary>
        [LocalizedDescription("PathSearcherServingCellDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("PathSearcherServingCellName", typeof(TvpPhyResources))]
        public TvpPhyProbePathSearcherServingCellItem PathSearcherServingCell
        {
            // Each path searcher property, including the serving-cell one here, has its own item
            // type and its own literal and number. They are stored and shown as separate entries.
            get
            {
                return ((TvpPhyProbePathSearcherServingCellItem)(this[gnga8s.qfuvok("KauyvdBRZa}ai]AkugnIkgqk", 51199)]));
            }
            set
            {
                this[gnga8s.qfuvok("KauyvdBRZa}ai]AkugnIkgqk", 51199)] = value;
            }
        }

        /// <summary>
        /// Path Searcher
        /// </summary>
        [LocalizedDescription("PathSearcherDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("PathSearcherName", typeof(TvpPhyResources))]
        public TvpPhyProbePathSearcherItem PathSearcher
        {
            // General PathSearcher entry. It is separate from the serving-cell, extended-update
            // and NORRIRA variants, each of which uses its own key.
            get
            {
                return ((TvpPhyProbePathSearcherItem)(this[gnga8s.qfuvok("Dauyvd@nsS~slMkugnpZcs", 52963)]));
            }
            set
            {
                // Writes the PathSearcher item. A value of any other item type cannot reach this
                // setter, because of the declared parameter type.
                this[gnga8s.qfuvok("Dauyvd@nsS~slMkugnpZcs", 52963)] = value;
            }
        }

        /// <summary>
        /// Finger Delay
        /// </summary>
        [LocalizedDescription("FingerDelayDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("FingerDelayName", typeof(TvpPhyResources))]
        public TvpPhyProbeFingerDelayItem FingerDelay
        {
            // Attribute order differs between properties in this class; here the display name
            // comes last, while on ActivationRequest it comes second. The order has no effect,
            // since attributes are looked up by type.
            get
            {
                return ((TvpPhyProbeFingerDelayItem)(this[gnga8s.qfuvok("e~s}kKve}Ydi", 3632)]));
            }
            set
            {
                // Stores FingerDelay under the same key the getter reads.
                this[gnga8s.qfuvok("e~s}kKve}Ydi", 3632)] = value;
            }
        }

        /// <summary>
        /// Combined SIR For Synch
        /// </summary>
        [LocalizedDescription("CombinedSirForSynchDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("CombinedSirForSynchName", typeof(TvpPhyResources))]
        public TvpPhyProbeCombinedSirForSynchItem CombinedSirForSynch
        {
            // The two combined-SIR entries use separate item types and separate keys. Storing one
            // kind of item under the other's key would make the matching getter throw
            // InvalidCastException.
            get
            {
                return ((TvpPhyProbeCombinedSirForSynchItem)(this[gnga8s.qfuvok("@rsOkelDY~yj}U~#URU", 16086)]));
            }
            set
            {
                // Write path for CombinedSirForSynch. No checks happen before the indexer call.
                this[gnga8s.qfuvok("@rsOkelDY~yj}U~#URU", 16086)] = value;
            }
        }

        /// <summary>
        /// Combined SIR For Power Control
        /// </summary>
        [LocalizedDescription("CombinedSirForPowerControlDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("CombinedSirForPowerControlName", typeof(TvpPhyResources))]
        public TvpPhyProbeCombinedSirForPowerControlItem CombinedSirForPowerControl
        {
            get
            {
                // The doubled backslash inside this literal is the C# escape for one backslash
                // character. Keep the escape when editing, or the string passed to gnga8s.qfuvok
                // changes.
                return ((TvpPhyProbeCombinedSirForPowerControlItem)(this[gnga8s.qfuvok("@rsOkelDY~yj}\\tllDrkqy~a~k", 33629)]));
            }
            set
            {
                // Same escaped literal and number as the getter, so both accessors address one
                // entry.
                this[gnga8s.qfuvok("@rsOkelDY~yj}\\tllDrkqy~a~k", 33629)] = value;
            }
        }

        /// <summary>
        /// Power Control
        /// </summary>
        [LocalizedDescription("PowerControlDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("PowerControlName", typeof(TvpPhyResources))]
        public TvpPhyProbePowerControlItem PowerControl
        {
            get
            {
                // This literal also contains an escaped backslash, handled the same way as the one
                // above.
                return ((TvpPhyProbePowerControlItem)(this[gnga8s.qfuvok("LtnbeD_c}TYSt+_eIb]\\Y", 15132)]));
            }
            set
            {
                // Stores the PowerControl item without copying or validating it here.
                this[gnga8s.qfuvok("LtnbeD_c}TYSt+_eIb]\\Y", 15132)] = value;
            }
        }
        /// <summary>
        /// Tuning and Tracking PRB Events
        /// </summary>
        [LocalizedDescription("TuningTrackingEventsDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("TuningTrackingEventsName", typeof(TvpPhyResources))]
        public TvpPhyProbeTuningTrackingEventsItem TuningTrackingEvents
        {
            get
            {
                // Only stores and returns the item. Nothing in this class reacts to events,
                // whatever the item describes.
                return ((TvpPhyProbeTuningTrackingEventsItem)(this[gnga8s.qfuvok("Kwkwv|oc|SourlDjf@|YMeDumetvd", 15871)]));
            }
            set
            {
                // Write path for TuningTrackingEvents, using the getter's key inputs unchanged.
                this[gnga8s.qfuvok("Kwkwv|oc|SourlDjf@|YMeDumetvd", 15871)] = value;
            }
        }

        /// <summary>
        /// BER
        /// </summary>
        [LocalizedDescription("BerDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("BerName", typeof(TvpPhyResources))]
        public TvpPhyProbeBerItem Ber
        {
            get
            {
                // Ber and Bler are separate entries with separate item types and key inputs, even
                // though their names are close.
                return ((TvpPhyProbeBerItem)(this[gnga8s.qfuvok("EcdS", 16147)]));
            }
            set
            {
                // Stores the Ber item under the key the getter reads.
                this[gnga8s.qfuvok("EcdS", 16147)] = value;
            }
        }

        /// <summary>
        /// Path Searcher Extended Update
        /// </summary>
        [LocalizedDescription("PathSearcherExtendedUpdateDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("PathSearcherExtendedUpdateName", typeof(TvpPhyResources))]
        public TvpPhyProbePathSearcherExtendedUpdateItem PathSearcherExtendedUpdate
        {
            get
            {
                // Extended-update path searcher entry. It casts to its own item type, distinct
                // from the other path searcher items.
                return ((TvpPhyProbePathSearcherExtendedUpdateItem)(this[gnga8s.qfuvok("Dauyvd@nvz~~slXrd|r{Zvkfg", 3923)]));
            }
            set
            {
                // Setter for PathSearcherExtendedUpdate. Its key inputs match the getter's.
                this[gnga8s.qfuvok("Dauyvd@nvz~~slXrd|r{Zvkfg", 3923)] = value;
            }
        }

        /// <summary>
        /// Uplink DPCCH
        /// </summary>
        [LocalizedDescription("UplinkDpcchDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("UplinkDpcchName", typeof(TvpPhyResources))]
        public TvpPhyProbeUplinkDpcchItem UplinkDpcch
        {
            get
            {
                // Uplink DPCCH entry, with its own item type and key inputs, separate from the
                // downlink one below.
                return ((TvpPhyProbeUplinkDpcchItem)(this[gnga8s.qfuvok("adnxtoAkugn{Ey~T", 26324)]));
            }
            set
            {
                // Writes the UplinkDpcch item through the indexer.
                this[gnga8s.qfuvok("adnxtoAkugn{Ey~T", 26324)] = value;
            }
        }

        /// <summary>
        /// Downlink DPCCH
        /// </summary>
        [LocalizedDescription("DownlinkDpcchDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("DownlinkDpcchName", typeof(TvpPhyResources))]
        public TvpPhyProbeDownlinkDpcchItem DownlinkDpcch
        {
            get
            {
                // Downlink DPCCH entry. A value written through UplinkDpcch is not seen here,
                // because the two use different key inputs.
                return ((TvpPhyProbeDownlinkDpcchItem)(this[gnga8s.qfuvok("QuboeoAkugn{Ey~T", 61904)]));
            }
            set
            {
                // Stores the DownlinkDpcch item under the key read above.
                this[gnga8s.qfuvok("QuboeoAkugn{Ey~T", 61904)] = value;
            }
        }

        /// <summary>
        /// Uplink Measurements
        /// </summary>
        [LocalizedDescription("UplinkDpcchSnapshotDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("UplinkDpcchSnapshotName", typeof(TvpPhyResources))]
        public TvpPhyProbeUplinkDpcchSnapshotItem UplinkDpcchSnapshot
        {
            get
            {
                // Text shown in a grid comes from the UplinkDpcchSnapshotName and
                // UplinkDpcchSnapshotDescription resource entries. The summary above is visible
                // only in code.
                return ((TvpPhyProbeUplinkDpcchSnapshotItem)(this[gnga8s.qfuvok("adnxtoAkugn{Ey~TKzumotNwwem", 61111)]));
            }
            set
            {
                // Write path for UplinkDpcchSnapshot, using the same key inputs as its getter.
                this[gnga8s.qfuvok("adnxtoAkugn{Ey~TKzumotNwwem", 61111)] = value;
            }
        }

        /// <summary>
        /// Downlink Measurements
        /// </summary>
        [LocalizedDescription("DownlinkDpcchSnapshotDescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("DownlinkDpcchSnapshotName", typeof(TvpPhyResources))]
        public TvpPhyProbeDownlinkDpcchSnapshotItem DownlinkDpcchSnapshot
        {
            get
            {
                // Shown in a grid through the DownlinkDpcchSnapshot resource entries. The cast
                // requires the stored object to be a TvpPhyProbeDownlinkDpcchSnapshotItem.
                return ((TvpPhyProbeDownlinkDpcchSnapshotItem)(this[gnga8s.qfuvok("QuboeoAkugn{Ey~TKzumotNwwem", 6555)]));
            }
            set
            {
                // Stores the DownlinkDpcchSnapshot item with no extra handling.
                this[gnga8s.qfuvok("QuboeoAkugn{Ey~TKzumotNwwem", 6555)] = value;
            }
        }

        /// <summary>
        /// Path Searcher NORRIRA Property
        /// </summary>
        [LocalizedDescription("PathSearcherNORRIRADescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("PathSearcherNORRIRAName", typeof(TvpPhyResources))]
        public TvpPhyProbePathSearcherNORRIRAItem PathSearcherNORRIRA
        {
            get
            {
                // First of five properties ending in NORRIRA. Each has its own item type and key
                // inputs, and follows the same read-cast and write pattern as the rest of the
                // class.
                return ((TvpPhyProbePathSearcherNORRIRAItem)(this[gnga8s.qfuvok("Dauyvd@nsSUkugnpZcs", 6080)]));
            }
            set
            {
                // Setter for PathSearcherNORRIRA, matching its getter's key inputs.
                this[gnga8s.qfuvok("Dauyvd@nsSUkugnpZcs", 6080)] = value;
            }
        }

        /// <summary>
        /// Uplink DPCCH NORRIRA Property
        /// </summary>
        [LocalizedDescription("UplinkDpcchNORRIRADescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("UplinkDpcchNORRIRAName", typeof(TvpPhyResources))]
        public TvpPhyProbeUplinkDpcchNORRIRAItem UplinkDpcchNORRIRA
        {
            get
            {
                // Reads the UplinkDpcchNORRIRA item, with the same cast rules as every other
                // getter here.
                return ((TvpPhyProbeUplinkDpcchNORRIRAItem)(this[gnga8s.qfuvok("adnxtoAkugn{Ey~TUAD", 39622)]));
            }
            set
            {
                // Stores the UplinkDpcchNORRIRA item under the getter's key.
                this[gnga8s.qfuvok("adnxtoAkugn{Ey~TUAD", 39622)] = value;
            }
        }

        /// <summary>
        /// Downlink DPCCH NORRIRA Property
        /// </summary>
        [LocalizedDescription("DownlinkDpcchNORRIRADescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("DownlinkDpcchNORRIRAName", typeof(TvpPhyResources))]
        public TvpPhyProbeDownlinkDpcchNORRIRAItem DownlinkDpcchNORRIRA
        {
            get
            {
                // Reads the DownlinkDpcchNORRIRA item. A wrong stored type throws on this cast.
                return ((TvpPhyProbeDownlinkDpcchNORRIRAItem)(this[gnga8s.qfuvok("Qzb{y|{~Qevv}APXF", 21)]));
            }
            set
            {
                // Write path for DownlinkDpcchNORRIRA, using identical key inputs.
                this[gnga8s.qfuvok("Qzb{y|{~Qevv}APXF", 21)] = value;
            }
        }

        /// <summary>
        /// Uplink Prach NORRIRA Property
        /// </summary>
        [LocalizedDescription("UplinkPrachNORRIRADescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("UplinkPrachNORRIRAName", typeof(TvpPhyResources))]
        public TvpPhyProbeUplinkPrachNORRIRAItem UplinkPrachNORRIRA
        {
            get
            {
                // Reads the UplinkPrachNORRIRA item through the indexer and casts it to its
                // declared type.
                return ((TvpPhyProbeUplinkPrachNORRIRAItem)(this[gnga8s.qfuvok("B{sdsvERk}sNUAD", 46290)]));
            }
            set
            {
                // Stores the UplinkPrachNORRIRA item with no validation in this class.
                this[gnga8s.qfuvok("B{sdsvERk}sNUAD", 46290)] = value;
            }
        }

        /// <summary>
        /// TPC Per Cell NORRIRA Property
        /// </summary>
        [LocalizedDescription("TpcPerCellNORRIRADescription", typeof(TvpPhyResources))]
        [System.Configuration.UserScopedSetting()]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.NotifyParentProperty(true)]
        [LocalizedCategory("EmpTvpPhyProbesName", typeof(Resources))]
        [LocalizedDisplayName("TpcPerCellNORRIRAName", typeof(TvpPhyResources))]
        public TvpPhyProbeTpcPerCellNORRIRAItem TpcPerCellNORRIRA
        {
            get
            {
                // Last typed entry, TpcPerCellNORRIRA. Like the others, it reads through the
                // inherited indexer and casts.
                return ((TvpPhyProbeTpcPerCellNORRIRAItem)(this[gnga8s.qfuvok("LtnbeDExlMe^TWU", 21516)]));
            }
            set
            {
                // Write path for TpcPerCellNORRIRA, with the same literal and number as the
                // getter.
                this[gnga8s.qfuvok("LtnbeDExlMe^TWU", 21516)] = value;
            }
        }

        /// <summary>
        /// Deserialization constructor, which runtime serialization calls when rebuilding an
        /// instance. It forwards info and context to the base, and because this class adds no
        /// fields, nothing else needs restoring here.
        /// </summary>
        protected TvpPhyProbesSettings(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }
}
