/*
 * Defines eleven GSM probe settings. Each is a subclass of TvpProbePropertyItem that adds no state
 * of its own and only fixes the TvpProbeId it hands to the base constructor, along with the
 * enabled flag. Every class has a parameterless constructor that chains to its bool constructor
 * with false. The channel mode, GPRS flow and cell report items also pass true as a third base
 * argument, while the rest use the two-argument base form. Each class names itself as the type
 * argument of BoolToEnumPropertyItemConverter in its TypeConverter attribute.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    /// <summary>
    /// SerializableAttribute is not inherited, so each item in this file carries it itself. The
    /// class declares no fields, so all of its state lives in the base.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeChannelModeReportItem>))]
    public class TvpModeReportsGsmProbeChannelModeReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// Chains with false, so an item built without arguments starts disabled, and the probe id
        /// and third argument are written in one place only.
        /// </summary>
        public TvpModeReportsGsmProbeChannelModeReportItem() : this(false)
        {
        }

        /// <summary>
        /// Passes true as the third base argument, unlike the event, burst and PDCH items below,
        /// which use the two-argument form.
        /// </summary>
        public TvpModeReportsGsmProbeChannelModeReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmRrChannelModeReport, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRrEventReportItem>))]
    public class TvpModeReportsGsmProbeRrEventReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeRrEventReportItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form: only the enabled flag and GsmRrEvent are given.
        /// </summary>
        public TvpModeReportsGsmProbeRrEventReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmRrEvent)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRrGprsTbfReportItem>))]
    public class TvpModeReportsGsmProbeRrGprsTbfReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeRrGprsTbfReportItem() : this(false)
        {
        }

        /// <summary>
        /// Maps to TvpProbeId.GsmRrGprsFlowReport, whatever the class name says, and passes true as
        /// the third base argument, like the channel mode item.
        /// </summary>
        public TvpModeReportsGsmProbeRrGprsTbfReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmRrGprsFlowReport, true)
        {
        }

    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhBurstReportItem>))]
    public class TvpModeReportsGsmProbePhBurstReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhBurstReportItem() : this(false)
        {
        }

        public TvpModeReportsGsmProbePhBurstReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhBurstReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeRrCellReportItem>))]
    public class TvpModeReportsGsmProbeRrCellReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeRrCellReportItem() : this(false)
        {
        }

        /// <summary>
        /// Also passes true as the third base argument; it is the last GSM item in this file that
        /// does.
        /// </summary>
        public TvpModeReportsGsmProbeRrCellReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmRrCellReport, true)
        {
        }
    }

    /// <summary>
    /// The uplink and downlink block header items differ only in their probe id, and the same holds
    /// for the block report pair further down.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhPdchBlockHeaderUlItem>))]
    public class TvpModeReportsGsmProbePhPdchBlockHeaderUlItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhPdchBlockHeaderUlItem() : this(false)
        {
        }

        public TvpModeReportsGsmProbePhPdchBlockHeaderUlItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhPdchBlockHeaderUlReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhPdchBlockHeaderDlItem>))]
    public class TvpModeReportsGsmProbePhPdchBlockHeaderDlItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhPdchBlockHeaderDlItem() : this(false)
        {
        }

        public TvpModeReportsGsmProbePhPdchBlockHeaderDlItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhPdchBlockHeaderDlReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhBurstCIReportItem>))]
    public class TvpModeReportsGsmProbePhBurstCIReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhBurstCIReportItem() : this(false)
        {
        }

        /// <summary>
        /// Uses GsmPhBurstCIReport, an id separate from the one the plain burst report item above
        /// passes.
        /// </summary>
        public TvpModeReportsGsmProbePhBurstCIReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhBurstCIReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhPdchBlockReportUlItem>))]
    public class TvpModeReportsGsmProbePhPdchBlockReportUlItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhPdchBlockReportUlItem() : this(false)
        {
        }

        public TvpModeReportsGsmProbePhPdchBlockReportUlItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhPdchBlockReportUl)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbePhPdchBlockReportDlItem>))]
    public class TvpModeReportsGsmProbePhPdchBlockReportDlItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbePhPdchBlockReportDlItem() : this(false)
        {
        }

        public TvpModeReportsGsmProbePhPdchBlockReportDlItem(bool enabled) :
            base(enabled, TvpProbeId.GsmPhPdchBlockReportDl)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsGsmProbeMphNeighborPribeniaReportItem>))]
    public class TvpModeReportsGsmProbeMphNeighborPribeniaReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsGsmProbeMphNeighborPribeniaReportItem() : this(false)
        {
        }

        /// <summary>
        /// Maps to GsmMphNeighborPribeniaReport through the two-argument base form, and is disabled
        /// when built by the parameterless constructor.
        /// </summary>
        public TvpModeReportsGsmProbeMphNeighborPribeniaReportItem(bool enabled) :
            base(enabled, TvpProbeId.GsmMphNeighborPribeniaReport)
        {
        }
    }
} 
