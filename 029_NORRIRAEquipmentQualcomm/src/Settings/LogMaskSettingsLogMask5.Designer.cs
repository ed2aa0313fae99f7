using System.ComponentModel;
using System.Configuration;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    public abstract partial class LogMaskSettingsLogMask5 : LogMaskSettingsBase
    {
        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1NeighborCellSchBurstMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1NeighborCellSchBurstMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1NeighborCellSchBurstMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1NeighborCellSchBurstMetrics"]));
            }
            set
            {
                this["GsmL1NeighborCellSchBurstMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1NeighborCellSchMessageMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1NeighborCellSchMessageMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1NeighborCellSchMessageMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1NeighborCellSchMessageMetrics"]));
            }
            set
            {
                this["GsmL1NeighborCellSchMessageMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1NeighborCellBcchBurstMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1NeighborCellBcchBurstMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1NeighborCellBcchBurstMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1NeighborCellBcchBurstMetrics"]));
            }
            set
            {
                this["GsmL1NeighborCellBcchBurstMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1NeighborCellBcchMessageMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1NeighborCellBcchMessageMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1NeighborCellBcchMessageMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1NeighborCellBcchMessageMetrics"]));
            }
            set
            {
                this["GsmL1NeighborCellBcchMessageMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1NeighborCellSchMetricsV2Description", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1NeighborCellSchMetricsV2Name", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1NeighborCellSchMetricsV2
        {
            get
            {
                return ((LogState)(this["GsmL1NeighborCellSchMetricsV2"]));
            }
            set
            {
                this["GsmL1NeighborCellSchMetricsV2"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmMdspCommandDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmMdspCommandName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmMdspCommand
        {
            get
            {
                return ((LogState)(this["GsmMdspCommand"]));
            }
            set
            {
                this["GsmMdspCommand"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmGl1HardwareCommandDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmGl1HardwareCommandName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmGl1HardwareCommand
        {
            get
            {
                return ((LogState)(this["GsmGl1HardwareCommand"]));
            }
            set
            {
                this["GsmGl1HardwareCommand"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmMdspScalingFactorsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmMdspScalingFactorsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmMdspScalingFactors
        {
            get
            {
                return ((LogState)(this["GsmMdspScalingFactors"]));
            }
            set
            {
                this["GsmMdspScalingFactors"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1EsaicDataMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1EsaicDataMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1EsaicDataMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1EsaicDataMetrics"]));
            }
            set
            {
                this["GsmL1EsaicDataMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL1EsaicVoiceMetricsDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL1EsaicVoiceMetricsName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL1EsaicVoiceMetrics
        {
            get
            {
                return ((LogState)(this["GsmL1EsaicVoiceMetrics"]));
            }
            set
            {
                this["GsmL1EsaicVoiceMetrics"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL2StatesDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL2StatesName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL2States
        {
            get
            {
                return ((LogState)(this["GsmL2States"]));
            }
            set
            {
                this["GsmL2States"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL2TransmissionStatusDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL2TransmissionStatusName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL2TransmissionStatus
        {
            get
            {
                return ((LogState)(this["GsmL2TransmissionStatus"]));
            }
            set
            {
                this["GsmL2TransmissionStatus"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmL2OutstandingFrameDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmL2OutstandingFrameName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmL2OutstandingFrame
        {
            get
            {
                return ((LogState)(this["GsmL2OutstandingFrame"]));
            }
            set
            {
                this["GsmL2OutstandingFrame"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmRrStateDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmRrStateName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public LogState GsmRrState
        {
            get
            {
                return ((LogState)(this["GsmRrState"]));
            }
            set
            {
                this["GsmRrState"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmRrProtocolErrorDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmRrProtocolErrorName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(false)]
        public LogState GsmRrProtocolError
        {
            get
            {
                return ((LogState)(this["GsmRrProtocolError"]));
            }
            set
            {
                this["GsmRrProtocolError"] = value;
            }
        }

        [NORRIRA.Configuration.LocalizedCategory("LogsCategory", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDescription("GsmRrSignalingMessageDescription", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources)), NORRIRA.Configuration.LocalizedDisplayName("GsmRrSignalingMessageName", typeof(NORRIRA.Equipment.Qualcomm.Properties.Resources))]
        [TypeConverter(typeof(NORRIRA.Configuration.EnumDescriptionConverter))]
        [UserScopedSetting()]
        [Browsable(true)]
        public LogState GsmRrSignalingMessage
        {
            get
            {
                return ((LogState)(this["GsmRrSignalingMessage"]));
            }
            set
            {
                this["GsmRrSignalingMessage"] = value;
            }
        }
    }
}
