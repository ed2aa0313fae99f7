using System;
using System.Configuration;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Qualcomm.Properties;

namespace NORRIRA.Equipment.Qualcomm.Settings
{
    using Resources = NORRIRA.Equipment.Qualcomm.Properties.Resources;
    /// <summary>
    /// Represents a group of properties of LogMask1.
    /// </summary>
    /// <seealso cref="System.Configuration.ApplicationSettingsBase" />
    // (The class attributes stand once, on LogMaskSettingsLogMask1.cs.)
    public abstract partial class LogMaskSettingsLogMask1 : LogMaskSettingsLogMask1Generic
    {
        /// <summary>
        /// Logs the FLUTE FDT Info Configure.
        /// </summary>
        /// <value>The state of the log FLUTE FDT Info Configure.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteFdtInfoCName", typeof(Resources))]
        [LocalizedDescription("LogFluteFdtInfoCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteFdtInfoC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteFdtInfoCState"];
            }
            set
            {
                this["LoggingFluteFdtInfoCState"] = value;
            }
        }

        /// <summary>
        /// Logs the FLUTE file info.
        /// </summary>
        /// <value>The state of the log FLUTE file info.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteFileInfoCName", typeof(Resources))]
        [LocalizedDescription("LogFluteFileInfoCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteFileInfoC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteFileInfoCState"];
            }
            set
            {
                this["LoggingFluteFileInfoCState"] = value;
            }
        }

        /// <summary>
        /// Logs the voip to cdma3g1x parameters configure.
        /// </summary>
        /// <value>The state of the log voip to cdma3g1x parameters configure.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogVoipToCdma3g1xParametersCName", typeof(Resources))]
        [LocalizedDescription("LogVoipToCdma3g1xParametersCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogVoipToCdma3g1xParametersC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingVoipToCdma3g1xParametersCState"];
            }
            set
            {
                this["LoggingVoipToCdma3g1xParametersCState"] = value;
            }
        }

        /// <summary>
        /// Logs the fluteadp file configure.
        /// </summary>
        /// <value>The state of the log fluteadp file configure.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteAdpFileCName", typeof(Resources))]
        [LocalizedDescription("LogFluteAdpFileCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteAdpFileC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteAdpFileCState"];
            }
            set
            {
                this["LoggingFluteAdpFileCState"] = value;
            }
        }

        /// <summary>
        /// Logs the FLUTE fdt inst file C.
        /// </summary>
        /// <value>The state of the log FLUTE fdt inst file C.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteFdtInstFileCName", typeof(Resources))]
        [LocalizedDescription("LogFluteFdtInstFileCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteFdtInstFileC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteFdtInstFileCState"];
            }
            set
            {
                this["LoggingFluteFdtInstFileCState"] = value;
            }
        }

        /// <summary>
        /// Logs the FLUTE FDT entries info.
        /// </summary>
        /// <value>The state of the log FLUTE FDT entries info.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteFdtEntriesInfoCName", typeof(Resources))]
        [LocalizedDescription("LogFluteFdtEntriesInfoCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteFdtEntriesInfoC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteFdtEntriesInfoCState"];
            }
            set
            {
                this["LoggingFluteFdtEntriesInfoCState"] = value;
            }
        }

        /// <summary>
        /// Logs the fluted file configure.
        /// </summary>
        /// <value>The state of the log fluted file configure.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogFluteFileCName", typeof(Resources))]
        [LocalizedDescription("LogFluteFileCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogFluteFileC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingFluteFileCState"];
            }
            set
            {
                this["LoggingFluteFileCState"] = value;
            }
        }

        /// <summary>
        /// Logs the decoder xscale yuv frame C.
        /// </summary>
        /// <value>The state of the log decoder xscale yuv frame C.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogDecXscaleYuvFrameCName", typeof(Resources))]
        [LocalizedDescription("LogDecXscaleYuvFrameCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogDecXscaleYuvFrameC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingDecXscaleYuvFrameCState"];
            }
            set
            {
                this["LoggingDecXscaleYuvFrameCState"] = value;
            }
        }

        /// <summary>
        /// Logs the decoder xscale crc frame C.
        /// </summary>
        /// <value>The state of the log decoder xscale crc frame C.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogDecXscaleCrcFrameCName", typeof(Resources))]
        [LocalizedDescription("LogDecXscaleCrcFrameCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogDecXscaleCrcFrameC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingDecXscaleCrcFrameCState"];
            }
            set
            {
                this["LoggingDecXscaleCrcFrameCState"] = value;
            }
        }
        /// <summary>
        /// Logs the GPS dcme search job completed c.
        /// </summary>
        /// <value>The state of the log GPS dcme search job completed c.</value>
        [Browsable(false)]
        [LocalizedDisplayName("LogGpsDcmeSrchJobCompletedCName", typeof(Resources))]
        [LocalizedDescription("LogGpsDcmeSrchJobCompletedCDescription", typeof(Resources))]
        [LocalizedCategory("LogsCategory", typeof(Resources))]
        [TypeConverterAttribute(typeof(EnumDescriptionConverter))]
        [UserScopedSetting]
        public LogMaskSettingsBase.LogState LogGpsDcmeSrchJobCompletedC
        {
            get
            {
                return (LogMaskSettingsBase.LogState)this["LoggingGpsDcmeSrchJobCompletedCState"];
            }
            set
            {
                this["LoggingGpsDcmeSrchJobCompletedCState"] = value;
            }
        }

        #region Constructstors and Methods
        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsLogMask1"/> class.
        /// </summary>
        protected LogMaskSettingsLogMask1()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsLogMask1"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        protected LogMaskSettingsLogMask1(string instanceIdentity)
            : base(instanceIdentity)
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="LogMaskSettingsLogMask1"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        protected LogMaskSettingsLogMask1(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        /// <summary>
        /// Sets the <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with the data needed to serialize this object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> to populate with data.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext" /> that contains contextual information about the source or destination.</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
        #endregion
    }
}
