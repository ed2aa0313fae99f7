/*
 * Wraps each probe that can be switched on or off in a property item that pairs an enabled flag
 * with a PhyProbeId. TvpPhyProbePropertyItem passes its constructor arguments to
 * BoolToEnumPropertyItem and re-exposes the base Id as a PhyProbeId. Each derived class fixes one
 * PhyProbeId in all of its constructors, so a caller picks a probe by picking the type rather than
 * by setting Id. Every derived class names BoolToEnumPropertyItemConverter over its own type as
 * its TypeConverter. Each derived class has a parameterless constructor, and all except
 * TvpPhyProbeSynchChangeItem also take a bool. The parameterless constructors either pass only the
 * id to the base or chain to the bool constructor with false.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

using NORRIRA.Configuration;

using NORRIRA.Equipment.EMP.TVP.Enums;


namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    /// <summary>
    /// This class provides support for serialization of TvpPhyProbePropertyItems.
    ///
    /// The serialization mechanism used in NORRIRA needs a default constructor that takes no parameters.
    ///
    /// Also, XML serialization does not support properties that have required constructor parameters.
    ///
    /// Moreover, Id is left to the derived classes, to provide the ability to program in terms of the TvpPhyProbePropertyItem
    /// even when the real probe to activate is unknown.
    /// </summary>
    [Serializable]
    public class TvpPhyProbePropertyItem : BoolToEnumPropertyItem
    {
        /// <summary>
        /// Sets only the enabled flag and no probe id. No derived class here calls it, so an
        /// instance built this way gets its probe only through the Id setter.
        /// </summary>
        public TvpPhyProbePropertyItem(bool enabled)
            : base(enabled)
        { }

        /// <summary>
        /// Id-only path used by most derived parameterless constructors. The enabled value they
        /// start with is whatever this base constructor leaves, not a value chosen here.
        /// </summary>
        public TvpPhyProbePropertyItem(PhyProbeId id)
            : base(id)
        { }

        /// <summary>
        /// The derived bool constructors end here. So do the parameterless constructors that chain
        /// to false.
        /// </summary>
        public TvpPhyProbePropertyItem(bool enabled, PhyProbeId id)
            : base(enabled, id)
        { }


        #region properties

        /// <summary>
        /// Hides base.Id with a PhyProbeId-typed view so callers need no cast. Because it is
        /// declared new, code holding the object as a base type reaches base.Id instead. XmlIgnore
        /// keeps XmlSerializer from reading or writing this hiding property.
        /// </summary>
        [XmlIgnore]
        public new PhyProbeId Id
        {
            get
            {
                // The explicit cast does not check that the stored value is a defined PhyProbeId
                // member.
                return ((PhyProbeId)base.Id);
            }
            set
            {
                // Storing through base.Id means reads through the base type and through this
                // property see the same value.
                base.Id = value;
            }
        }

        #endregion

    }


    #region usable instances

    /// <summary>
    /// Its parameterless constructor takes the id-only base path, so its initial enabled state is
    /// the base default rather than an explicit false.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeActivationRequestItem>))]
    public class TvpPhyProbeActivationRequestItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeActivationRequestItem()
            : base(PhyProbeId.ActivationRequest)
        { }

        public TvpPhyProbeActivationRequestItem(bool enabled)
            : base(enabled, PhyProbeId.ActivationRequest)
        { }
    }

    /// <summary>
    /// This is the only derived item without a bool constructor, so an enabled value cannot be
    /// given when it is built.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeSynchChangeItem>))]
    public class TvpPhyProbeSynchChangeItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeSynchChangeItem()
            : base(PhyProbeId.SynchChange)
        { }
    }

    /// <summary>
    /// Same shape as the activation item, with MeasureReport as the fixed id.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeMeasureReportItem>))]
    public class TvpPhyProbeMeasureReportItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeMeasureReportItem()
            : base(PhyProbeId.MeasureReport)
        { }

        public TvpPhyProbeMeasureReportItem(bool enabled)
            : base(enabled, PhyProbeId.MeasureReport)
        { }

    }

    /// <summary>
    /// For example, new TvpPhyProbeActiveSetUpdateItem(true) reaches base(true,
    /// PhyProbeId.ActiveSetUpdate) and so starts switched on.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeActiveSetUpdateItem>))]
    public class TvpPhyProbeActiveSetUpdateItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeActiveSetUpdateItem()
            : base(PhyProbeId.ActiveSetUpdate)
        { }

        public TvpPhyProbeActiveSetUpdateItem(bool enabled)
            : base(enabled, PhyProbeId.ActiveSetUpdate)
        { }
    }

    /// <summary>
    /// Like the items above, the parameterless constructor leaves the enabled flag to the base's
    /// id-only constructor.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeDownlinkTrchStatusItem>))]
    public class TvpPhyProbeDownlinkTrchStatusItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeDownlinkTrchStatusItem()
            : base(PhyProbeId.DownlinkTrchStatus)
        { }

        public TvpPhyProbeDownlinkTrchStatusItem(bool enabled)
            : base(enabled, PhyProbeId.DownlinkTrchStatus)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeBlerItem>))]
    public class TvpPhyProbeBlerItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeBlerItem()
            : base(PhyProbeId.Bler)
        { }

        public TvpPhyProbeBlerItem(bool enabled)
            : base(enabled, PhyProbeId.Bler)
        { }

    }

    /// <summary>
    /// Paired with the downlink transport-channel item above; the two are separate types with
    /// separate ids.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeUplinkTrchStatusItem>))]
    public class TvpPhyProbeUplinkTrchStatusItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeUplinkTrchStatusItem()
            : base(PhyProbeId.UplinkTrchStatus)
        { }

        public TvpPhyProbeUplinkTrchStatusItem(bool enabled)
            : base(enabled, PhyProbeId.UplinkTrchStatus)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeCellSearcherItem>))]
    public class TvpPhyProbeCellSearcherItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeCellSearcherItem()
            : base(PhyProbeId.CellSearcher)
        { }

        public TvpPhyProbeCellSearcherItem(bool enabled)
            : base(enabled, PhyProbeId.CellSearcher)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbePathSearcherServingCellItem>))]
    public class TvpPhyProbePathSearcherServingCellItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbePathSearcherServingCellItem()
            : base(PhyProbeId.PathSearcherServingCell)
        { }

        public TvpPhyProbePathSearcherServingCellItem(bool enabled)
            : base(enabled, PhyProbeId.PathSearcherServingCell)
        { }
    }

    /// <summary>
    /// This is distinct from the serving-cell path searcher just above; each binds its own
    /// PhyProbeId.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbePathSearcherItem>))]
    public class TvpPhyProbePathSearcherItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbePathSearcherItem()
            : base(PhyProbeId.PathSearcher)
        { }

        public TvpPhyProbePathSearcherItem(bool enabled)
            : base(enabled, PhyProbeId.PathSearcher)
        { }
    }


    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeFingerDelayItem>))]
    public class TvpPhyProbeFingerDelayItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeFingerDelayItem()
            : base(PhyProbeId.FingerDelay)
        { }

        public TvpPhyProbeFingerDelayItem(bool enabled)
            : base(enabled, PhyProbeId.FingerDelay)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeCombinedSirForSynchItem>))]
    public class TvpPhyProbeCombinedSirForSynchItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeCombinedSirForSynchItem()
            : base(PhyProbeId.CombinedSirForSynch)
        { }

        public TvpPhyProbeCombinedSirForSynchItem(bool enabled)
            : base(enabled, PhyProbeId.CombinedSirForSynch)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeCombinedSirForPowerControlItem>))]
    public class TvpPhyProbeCombinedSirForPowerControlItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeCombinedSirForPowerControlItem()
            : base(PhyProbeId.CombinedSirForPowerControl)
        { }

        public TvpPhyProbeCombinedSirForPowerControlItem(bool enabled)
            : base(enabled, PhyProbeId.CombinedSirForPowerControl)
        { }
    }

    /// <summary>
    /// Unlike the id-only items above, the parameterless constructor chains to this(false). The
    /// flag is therefore explicitly false, and the id appears in one place, the bool constructor.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbePowerControlItem>))]
    public class TvpPhyProbePowerControlItem : TvpPhyProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpPhyProbePowerControlItem()
            : this(false)
        {
        }

        public TvpPhyProbePowerControlItem(bool enabled)
            : base(enabled, PhyProbeId.PowerControl)
        { }
    }

    /// <summary>
    /// Follows the PowerControl pattern: parameterless construction gives a disabled item bound to
    /// TuningTrackingEvents.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeTuningTrackingEventsItem>))]
    public class TvpPhyProbeTuningTrackingEventsItem : TvpPhyProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpPhyProbeTuningTrackingEventsItem()
            : this(false)
        {
        }

        public TvpPhyProbeTuningTrackingEventsItem(bool enabled)
            : base(enabled, PhyProbeId.TuningTrackingEvents)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeBerItem>))]
    public class TvpPhyProbeBerItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeBerItem()
            : base(PhyProbeId.Ber)
        { }

        public TvpPhyProbeBerItem(bool enabled)
            : base(enabled, PhyProbeId.Ber)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbePathSearcherExtendedUpdateItem>))]
    public class TvpPhyProbePathSearcherExtendedUpdateItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbePathSearcherExtendedUpdateItem()
            : base(PhyProbeId.PathSearcherExtendedUpdate)
        { }

        public TvpPhyProbePathSearcherExtendedUpdateItem(bool enabled)
            : base(enabled, PhyProbeId.PathSearcherExtendedUpdate)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeUplinkDpcchItem>))]
    public class TvpPhyProbeUplinkDpcchItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeUplinkDpcchItem()
            : base(PhyProbeId.UplinkDpcch)
        { }

        public TvpPhyProbeUplinkDpcchItem(bool enabled)
            : base(enabled, PhyProbeId.UplinkDpcch)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeDownlinkDpcchItem>))]
    public class TvpPhyProbeDownlinkDpcchItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeDownlinkDpcchItem()
            : base(PhyProbeId.DownlinkDpcch)
        { }

        public TvpPhyProbeDownlinkDpcchItem(bool enabled)
            : base(enabled, PhyProbeId.DownlinkDpcch)
        { }
    }

    /// <summary>
    /// Id-only parameterless path, whereas its downlink counterpart below chains to false.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeUplinkDpcchSnapshotItem>))]
    public class TvpPhyProbeUplinkDpcchSnapshotItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeUplinkDpcchSnapshotItem()
            : base(PhyProbeId.UplinkDpcchSnapshot)
        { }

        public TvpPhyProbeUplinkDpcchSnapshotItem(bool enabled)
            : base(enabled, PhyProbeId.UplinkDpcchSnapshot)
        { }
    }

    /// <summary>
    /// Chains like PowerControl, so both of its constructors pass the id through the bool
    /// constructor.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeDownlinkDpcchSnapshotItem>))]
    public class TvpPhyProbeDownlinkDpcchSnapshotItem : TvpPhyProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpPhyProbeDownlinkDpcchSnapshotItem()
            : this(false)
        {
        }

        public TvpPhyProbeDownlinkDpcchSnapshotItem(bool enabled)
            : base(enabled, PhyProbeId.DownlinkDpcchSnapshot)
        { }
    }

    // NORRIRA Mobile Supports

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeUplinkDpcchNORRIRAItem>))]
    public class TvpPhyProbeUplinkDpcchNORRIRAItem : TvpPhyProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpPhyProbeUplinkDpcchNORRIRAItem()
            : this(false)
        {
        }

        /// <summary>
        /// Both constructors of this item end here, with false supplied by the chained
        /// parameterless one.
        /// </summary>
        public TvpPhyProbeUplinkDpcchNORRIRAItem(bool enabled)
            : base(enabled, PhyProbeId.UplinkDpcchNORRIRA)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeDownlinkDpcchNORRIRAItem>))]
    public class TvpPhyProbeDownlinkDpcchNORRIRAItem : TvpPhyProbePropertyItem
    {
        /// <summary>
        /// Id-only parameterless path, unlike the uplink item just above, which chains to false.
        /// </summary>
        public TvpPhyProbeDownlinkDpcchNORRIRAItem()
            : base(PhyProbeId.DownlinkDpcchNORRIRA)
        { }

        public TvpPhyProbeDownlinkDpcchNORRIRAItem(bool enabled)
            : base(enabled, PhyProbeId.DownlinkDpcchNORRIRA)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeUplinkPrachNORRIRAItem>))]
    public class TvpPhyProbeUplinkPrachNORRIRAItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbeUplinkPrachNORRIRAItem()
            : base(PhyProbeId.UplinkPrachNORRIRA)
        { }

        public TvpPhyProbeUplinkPrachNORRIRAItem(bool enabled)
            : base(enabled, PhyProbeId.UplinkPrachNORRIRA)
        { }
    }

    /// <summary>
    /// The id differs from PathSearcher and PathSearcherServingCell, so each of the three is a
    /// separate setting.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbePathSearcherNORRIRAItem>))]
    public class TvpPhyProbePathSearcherNORRIRAItem : TvpPhyProbePropertyItem
    {
        public TvpPhyProbePathSearcherNORRIRAItem()
            : base(PhyProbeId.PathSearcherNORRIRA)
        { }

        public TvpPhyProbePathSearcherNORRIRAItem(bool enabled)
            : base(enabled, PhyProbeId.PathSearcherNORRIRA)
        { }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpPhyProbeTpcPerCellNORRIRAItem>))]
    public class TvpPhyProbeTpcPerCellNORRIRAItem : TvpPhyProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpPhyProbeTpcPerCellNORRIRAItem()
            : this(false)
        {
        }

        /// <summary>
        /// Reached directly or from the parameterless constructor with false; either way the id is
        /// TpcPerCellNORRIRA.
        /// </summary>
        public TvpPhyProbeTpcPerCellNORRIRAItem(bool enabled)
            : base(enabled, PhyProbeId.TpcPerCellNORRIRA)
        { }
    }

    #endregion

}
