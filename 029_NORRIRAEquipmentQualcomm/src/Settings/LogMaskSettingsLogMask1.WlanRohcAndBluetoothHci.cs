/*
 * Declares nineteen LogState settings on one part of an abstract partial settings class. None of
 * them keeps a field of its own: each property writes its value through the indexer inherited from
 * LogMaskSettingsLogMask1Generic and casts the result back to LogState when read. Every property
 * carries the same six attributes. Its category, display name and description are resource keys
 * looked up in the Resources class. EnumDescriptionConverter is attached as the type converter,
 * UserScopedSetting marks it as a per-user setting, and Browsable(false) keeps it out of property
 * grids. All state therefore lives in whatever storage the base class's indexer uses.
 */
using System.ComponentModel;
using NORRIRA.Configuration;
using System.Configuration;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// The display name and description keys are this property's name with Name or Description
        /// appended, and every block below follows the same pattern. A new setting copied from this
        /// block needs both matching entries in Resources. Code that converts the enum to and from
        /// text finds the TypeConverter attribute through TypeDescriptor. Browsable(false) hides
        /// the property from property grids even though it still declares a category and display
        /// name.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogWlanRssiUpdateCName", typeof(Resources))]
        [LocalizedDescription("LogWlanRssiUpdateCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogWlanRssiUpdateC
        {
            get
            {
                // If the indexer yields an object, this cast unboxes it. A null value throws
                // NullReferenceException and a value of an unrelated type throws
                // InvalidCastException, so the getter never falls back to a default LogState on
                // its own.
                return (LogState)this[""];
            }
            set
            {
                // The setter does no range check. Any LogState, including an integer cast to the
                // enum that matches no named member, is passed to the indexer unchanged.
                this[""] = value;
            }
        }

        /// <summary>
        /// This follows the same template as the property above. Only the property name and its
        /// three resource keys differ, and the getter and setter behave identically.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogWlanLlStatCName", typeof(Resources))]
        [LocalizedDescription("LogWlanLlStatCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogWlanLlStatC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("QosStateLoggingExtName", typeof(Resources))]
        [LocalizedDescription("QosStateLoggingExtDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState QosStateLoggingExt
        {
            get
            {
                // The getter and setter must keep addressing the same indexer entry. If one is
                // changed without the other, a value written here is no longer what the next read
                // returns.
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LoggingRequestedQosExtName", typeof(Resources))]
        [LocalizedDescription("LoggingRequestedQosExtDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LoggingRequestedQosExt
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        /// <summary>
        /// The category key is LogsCategory here as everywhere in this file, so all of these
        /// settings are grouped together wherever categories are shown.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("GrantedQosLoggingExtName", typeof(Resources))]
        [LocalizedDescription("GrantedQosLoggingExtDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState GrantedQosLoggingExt
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LoggingModifiedQosExtName", typeof(Resources))]
        [LocalizedDescription("LoggingModifiedQosExtDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LoggingModifiedQosExt
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        /// <summary>
        /// The property type must stay LogState for both the cast in the getter and the enum
        /// converter to fit. Changing the type of one block means changing its cast and its
        /// converter together.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("BusMonitorProfilingInfoName", typeof(Resources))]
        [LocalizedDescription("BusMonitorProfilingInfoDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState BusMonitorProfilingInfo
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogSrchPpmResVer2Name", typeof(Resources))]
        [LocalizedDescription("LogSrchPpmResVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogSrchPpmResVer2
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogSrchPpmDbVer2Name", typeof(Resources))]
        [LocalizedDescription("LogSrchPpmDbVer2Description", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogSrchPpmDbVer2
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogPpmSmName", typeof(Resources))]
        [LocalizedDescription("LogPpmSmDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogPpmSm
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        /// <summary>
        /// The four Rohc properties that start here have no validation or side effects of their
        /// own. Any change notification or saving is left to the inherited indexer.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RohcCompressorName", typeof(Resources))]
        [LocalizedDescription("RohcCompressorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState RohcCompressor
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RohcDecompressorName", typeof(Resources))]
        [LocalizedDescription("RohcDecompressorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState RohcDecompressor
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RohcFeedbackCompressorName", typeof(Resources))]
        [LocalizedDescription("RohcFeedbackCompressorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState RohcFeedbackCompressor
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("RohcFeedbackDecompressorName", typeof(Resources))]
        [LocalizedDescription("RohcFeedbackDecompressorDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState RohcFeedbackDecompressor
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        /// <summary>
        /// The four LogBtHci properties share the same pattern. Reading one before anything has
        /// been stored depends entirely on what the base indexer returns for an entry that has not
        /// been written.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogBtHciCmdCName", typeof(Resources))]
        [LocalizedDescription("LogBtHciCmdCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogBtHciCmdC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogBtHciEvCName", typeof(Resources))]
        [LocalizedDescription("LogBtHciEvCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogBtHciEvC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogBtHciTxAclCName", typeof(Resources))]
        [LocalizedDescription("LogBtHciTxAclCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogBtHciTxAclC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogBtHciRxAclCName", typeof(Resources))]
        [LocalizedDescription("LogBtHciRxAclCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogBtHciRxAclC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }

        /// <summary>
        /// Like every property in this file, this one is marked UserScopedSetting, so under the
        /// standard settings model its value is kept per user rather than per application.
        /// </summary>
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [LocalizedDisplayName("LogConvergedGpsClockReportCName", typeof(Resources))]
        [LocalizedDescription("LogConvergedGpsClockReportCDescription", typeof(Resources))]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        [Browsable(false)]
        public LogState LogConvergedGpsClockReportC
        {
            get
            {
                return (LogState)this[""];
            }
            set
            {
                this[""] = value;
            }
        }
    }
}
