/*
 * Defines twenty-four WCDMA probe settings. Each is a subclass of TvpProbePropertyItem that adds
 * no state and only picks the TvpProbeId passed to the base constructor with the enabled flag.
 * Most classes pair a parameterless constructor, which chains with false, with a constructor that
 * takes the flag. The physical channel description and MAC-hs reordering items have only the
 * parameterless one, which calls the base directly with false. Nine classes pass true as a third
 * base argument, and the others use the two-argument form. Each is marked Serializable and names
 * itself as the type argument of BoolToEnumPropertyItemConverter.
 */
using System;
using System.ComponentModel;
using NORRIRA.Configuration;
using NORRIRA.Equipment.EMP.TVP.Enums;

namespace NORRIRA.Equipment.EMP.Settings.PropertyItem
{
    /// <summary>
    /// The converter's type argument repeats this class name. When adding a probe item by copying a
    /// block, change both the class name and that argument so the converter is bound to the new
    /// type.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeTxPowerReportItem>))]
    public class TvpModeReportsWcdmaProbeTxPowerReportItem : TvpProbePropertyItem
    {
        /// <summary>
        /// The false passed here flows through the bool constructor into the base, so the default
        /// instance is disabled.
        /// </summary>
        public TvpModeReportsWcdmaProbeTxPowerReportItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form with WcdmaTxPowerReport; no third argument is passed.
        /// </summary>
        public TvpModeReportsWcdmaProbeTxPowerReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaTxPowerReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcStateMessageItem>))]
    public class TvpModeReportsWcdmaProbeRrcStateMessageItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRrcStateMessageItem() : this(false)
        {
        }

        /// <summary>
        /// The first WCDMA item here to pass true as the third base argument; the RRC measurement
        /// report below does not.
        /// </summary>
        public TvpModeReportsWcdmaProbeRrcStateMessageItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcStateMessage, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcMeasurementReportItem>))]
    public class TvpModeReportsWcdmaProbeRrcMeasurementReportItem : TvpProbePropertyItem
    {
        // Written: the TypeConverter (BoolToEnumPropertyItemConverter) builds the item without arguments.
        public TvpModeReportsWcdmaProbeRrcMeasurementReportItem()
            : this(false)
        {
        }

        /// <summary>
        /// Called with false by the parameterless constructor, and directly by any code that wants
        /// the measurement report enabled from construction.
        /// </summary>
        public TvpModeReportsWcdmaProbeRrcMeasurementReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcMeasurementReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeTrchBitrateMessageItem>))]
    public class TvpModeReportsWcdmaProbeTrchBitrateMessageItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeTrchBitrateMessageItem() : this(false)
        {
        }

        /// <summary>
        /// Only the probe id separates this item from the RLC channel bitrate and PDCP bitrate
        /// items further down. All three use the two-argument base form.
        /// </summary>
        public TvpModeReportsWcdmaProbeTrchBitrateMessageItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaTrchBitrateMessage)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeCellSelReselMessageItem>))]
    public class TvpModeReportsWcdmaProbeCellSelReselMessageItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeCellSelReselMessageItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form with WcdmaCellSelReselMessage.
        /// </summary>
        public TvpModeReportsWcdmaProbeCellSelReselMessageItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaCellSelReselMessage)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRachTransmissionReportItem>))]
    public class TvpModeReportsWcdmaProbeRachTransmissionReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRachTransmissionReportItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form with WcdmaRachTransmissionReport.
        /// </summary>
        public TvpModeReportsWcdmaProbeRachTransmissionReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRachTransmissionReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem>))]
    public class TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem() : this(false)
        {
        }

        /// <summary>
        /// The RB mapping, transport channel and physical channel description items all pass true
        /// as the third base argument.
        /// </summary>
        public TvpModeReportsWcdmaProbeRrcRbMappingDescriptionItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcRbMappingDescription, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeTrspChannelDescriptionItem>))]
    public class TvpModeReportsWcdmaProbeTrspChannelDescriptionItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeTrspChannelDescriptionItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeTrspChannelDescriptionItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaTrspChannelDescription, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbePhyChannelDescriptionItem>))]
    public class TvpModeReportsWcdmaProbePhyChannelDescriptionItem : TvpProbePropertyItem
    {
        /// <summary>
        /// This is the class's only constructor. It calls the base with false directly instead of
        /// chaining through a bool constructor, so construction always passes a disabled flag, with
        /// true as the third base argument.
        /// </summary>
        public TvpModeReportsWcdmaProbePhyChannelDescriptionItem() : base(false, TvpProbeId.WcdmaPhyChannelDescription, true)
        {
        }

    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRssiScanItem>))]
    public class TvpModeReportsWcdmaProbeRssiScanItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRssiScanItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form with WcdmaRssiScan.
        /// </summary>
        public TvpModeReportsWcdmaProbeRssiScanItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRssiScan)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRlcChannelBitrateItem>))]
    public class TvpModeReportsWcdmaProbeRlcChannelBitrateItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRlcChannelBitrateItem() : this(false)
        {
        }

        /// <summary>
        /// Uses WcdmaRlcChannelBitrate, an id distinct from the transport channel bitrate id used
        /// above.
        /// </summary>
        public TvpModeReportsWcdmaProbeRlcChannelBitrateItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRlcChannelBitrate)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcCompressedModeItem>))]
    public class TvpModeReportsWcdmaProbeRrcCompressedModeItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRrcCompressedModeItem() : this(false)
        {
        }

        /// <summary>
        /// The compressed mode and radio link report items both pass true as the third base
        /// argument.
        /// </summary>
        public TvpModeReportsWcdmaProbeRrcCompressedModeItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcCompressedMode, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcRadioLinkReportItem>))]
    public class TvpModeReportsWcdmaProbeRrcRadioLinkReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRrcRadioLinkReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeRrcRadioLinkReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcRadioLinkReport, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeWasRabConfigReportItem>))]
    public class TvpModeReportsWcdmaProbeWasRabConfigReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeWasRabConfigReportItem() : this(false)
        {
        }

        /// <summary>
        /// The RAB config and PDCP config items pass true as the third base argument, while the
        /// PDCP bitrate and TFCI items that follow do not.
        /// </summary>
        public TvpModeReportsWcdmaProbeWasRabConfigReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaWasRabConfigReport, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeWasPdcpConfigReportItem>))]
    public class TvpModeReportsWcdmaProbeWasPdcpConfigReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeWasPdcpConfigReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeWasPdcpConfigReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaWasPdcpConfigReport, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem>))]
    public class TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeWasPdcpBitrateReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaWasPdcpBitrateReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeWasTfciReportItem>))]
    public class TvpModeReportsWcdmaProbeWasTfciReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeWasTfciReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeWasTfciReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaWasTfciReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRrcEventReportItem>))]
    public class TvpModeReportsWcdmaProbeRrcEventReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRrcEventReportItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form. This RRC event item is separate from the RLC event item below,
        /// which maps to WcdmaRlcEventReport.
        /// </summary>
        public TvpModeReportsWcdmaProbeRrcEventReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRrcEventReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRlcConfigReportItem>))]
    public class TvpModeReportsWcdmaProbeRlcConfigReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRlcConfigReportItem() : this(false)
        {
        }

        /// <summary>
        /// The last WCDMA item in this file that passes true as the third base argument.
        /// </summary>
        public TvpModeReportsWcdmaProbeRlcConfigReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRlcConfigReport, true)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeRlcEventReportItem>))]
    public class TvpModeReportsWcdmaProbeRlcEventReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeRlcEventReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbeRlcEventReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaRlcEventReport)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem>))]
    public class TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem() : this(false)
        {
        }

        /// <summary>
        /// The packet statistics and packet processing items map to different ids,
        /// WcdmaPdcpPacketStatisticsReport and WcdmaPdcpPacketProcessing, and both use the
        /// two-argument base form.
        /// </summary>
        public TvpModeReportsWcdmaProbePdcpPacketStatisticsReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaPdcpPacketStatisticsReport)
        {
        }
    }
    
    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem>))]
    public class TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem() : this(false)
        {
        }

        public TvpModeReportsWcdmaProbePdcpPacketProcessingReportItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaPdcpPacketProcessing)
        {
        }
    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeMacHsReorderingStatusItem>))]
    public class TvpModeReportsWcdmaProbeMacHsReorderingStatusItem : TvpProbePropertyItem
    {
        /// <summary>
        /// This is the class's only constructor. It calls the two-argument base form directly with
        /// false, so this item has no constructor that takes the enabled flag.
        /// </summary>
        public TvpModeReportsWcdmaProbeMacHsReorderingStatusItem() : base(false, TvpProbeId.WcdmaMacHsReorderingStatus)
        {
        }

    }

    [Serializable]
    [TypeConverter(typeof(BoolToEnumPropertyItemConverter<TvpModeReportsWcdmaProbeEulPhyInfoItem>))]
    public class TvpModeReportsWcdmaProbeEulPhyInfoItem : TvpProbePropertyItem
    {
        public TvpModeReportsWcdmaProbeEulPhyInfoItem() : this(false)
        {
        }

        /// <summary>
        /// Two-argument base form with WcdmaEulPhyInfo; this(false) above makes the default
        /// instance start disabled.
        /// </summary>
        public TvpModeReportsWcdmaProbeEulPhyInfoItem(bool enabled) :
            base(enabled, TvpProbeId.WcdmaEulPhyInfo)
        {
        }
    }
} 
