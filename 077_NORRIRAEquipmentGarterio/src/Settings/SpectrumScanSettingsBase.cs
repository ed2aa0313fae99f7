/*
 * Holds the user-scoped spectrum scan settings for Garterio units and keeps derived values in step
 * with edits. The parameterless constructor fills each technology's resolution bandwidth choices
 * from a fixed per-technology table. After that, OnPropertyChanged reacts to changes of the
 * technology, the start or stop frequency or the selected bandwidth by recomputing Protocol or
 * MeasurementPoints, then passes the event on. Most values are read and written through the
 * inherited string-keyed indexer. A static flag stops the handlers from running again while they
 * are already updating properties.
 */
namespace NORRIRA.Equipment.Garterio.Settings
{
    using Resources = NORRIRA.Equipment.Garterio.Properties.Resources;

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Security;
    using System.Security.Permissions;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Frames.Garterio.Enums;
    using NORRIRA.Equipment.Garterio.Properties;
    using NORRIRA.Equipment.Garterio.Utility;
    using NORRIRA.Services.Settings;

    /// <summary>
    /// Serializable so it can be persisted; the serialization constructor and GetObjectData below
    /// both hand the stored values to the base.
    /// </summary>
    [Serializable]
    [System.Configuration.SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SpectrumScanSettingsBase : SpectrumScanSettings, ISettings
    {
        #region IDs for updating properties

        /// <summary>
        /// NumOfSweep property name
        /// </summary>
        internal const string NumOfSweepPropertyName = "NumOfSweep";

        /// <summary>
        /// Demodulation mode property name
        /// </summary>
        internal const string DemodulationModePropertyName = "DemodulationMode";
        #endregion

        /// <summary>
        /// Minimum value for NUMBER_OF_MEASUREMENT_POINTS
        /// </summary>
        private const int MeasurementPointsMin = 0;

        /// <summary>
        /// Maximum value for NUMBER_OF_MEASUREMENT_POINTS
        /// </summary>
        private const int MeasurementPointsMax = 3001;

        /// <summary>
        /// Every constructor first sets a new SettingsHelper here; the Guid constructor then
        /// overwrites it with the caller's helper.
        /// </summary>
        private ISettingsHelper helper;

        /// <summary>
        /// Static, so one flag is shared by every instance: while any instance is inside either
        /// block of OnPropertyChanged, matching changes on all instances skip those blocks.
        /// </summary>
        private static bool suspendNotify = false;

        /// <summary>
        /// Set from the selected technology in OnPropertyChanged; a plain field, not stored under a
        /// settings key.
        /// </summary>
        private ProtocolType protocol;

        #region ISettings Members

        /// <summary>
        /// Gets or sets SettingsHelper.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ISettingsHelper SettingsHelper
        {
            get
            {
                return this.helper;
            }

            set
            {
                this.helper = value;
            }
        } // SettingsHelper

        #endregion

        #region public Protocol Protocol

        /// <summary>
        /// Gets instrument protocol that groups instrument specific technologies
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ProtocolType Protocol
        {
            get
            {
                return this.protocol;
            }

            set
            {
                this.protocol = value;
            }
        } // Protocol

        #endregion

        #region public int NumOfSweep

        /// <summary>
        /// Gets or sets the number of measurement sweeps
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSpectrumScanNumOfSweepDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSpectrumScanNumOfSweepDescription", typeof(Resources))]
        [System.Configuration.UserScopedSetting]
        [RangeValidator(1, RangeBoundaryType.Inclusive, 1, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringSpectrumScanNumOfSweepValidation", MessageTemplateResourceType = typeof(Resources))]
        public int NumOfSweep
        {
            get
            {
                // The cast assumes the stored value is an int; the range validator on this
                // property accepts only the value 1.
                return (int)this[NumOfSweepPropertyName];
            }

            set
            {
                this[NumOfSweepPropertyName] = value;
            }
        } // NumOfSweep

        #endregion

        #region public int MeasurementPoints

        /// <summary>
        /// Gets or sets the number of measurement points
        /// </summary>
        [Browsable(true)]
        [LocalizedCategory("StringContextCategory", typeof(Resources))]
        [LocalizedDisplayName("StringMeasurementPointsDisplayName", typeof(Resources))]
        [LocalizedDescription("StringMeasurementPointsDescription", typeof(Resources))]
        [System.Configuration.UserScopedSetting]
        [RangeValidator(MeasurementPointsMin, RangeBoundaryType.Inclusive, MeasurementPointsMax, RangeBoundaryType.Inclusive, MessageTemplateResourceName = "StringMeasurementPointsValidation", MessageTemplateResourceType = typeof(Resources))]
        [RefreshProperties(RefreshProperties.All)]
        public int MeasurementPoints
        {
            get
            {
                // Stored under "SpectrumScanMeasurementPoints", not under the property name.
                return (int)this["SpectrumScanMeasurementPoints"];
            }

            // Protected, so outside code cannot set it; OnPropertyChanged recomputes it from the
            // frequencies and the bandwidth.
            protected set
            {
                this["SpectrumScanMeasurementPoints"] = value;
            }
        } // MeasurementPoints

        #endregion

        #region public DemodulationMode DemodulationMode

        /// <summary>
        /// Gets or sets DemodulationMode
        /// </summary>
        [Browsable(false)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringSpectrumScanDemodulationModeDisplayName", typeof(Resources))]
        [LocalizedDescription("StringSpectrumScanDemodulationModeDescription", typeof(Resources))]
        [System.Configuration.UserScopedSetting]
        [TypeConverter(typeof(EnumDescriptionConverter))]
        public DemodulationMode DemodulationMode
        {
            get
            {
                // Stored under "SpectrumScanDemodulationMode", a key that differs from
                // DemodulationModePropertyName.
                return (DemodulationMode)this["SpectrumScanDemodulationMode"];
            }

            set
            {
                this["SpectrumScanDemodulationMode"] = value;
            }
        } // DemodulationMode

        #endregion

        #region public SpectrumScanSettingsBase()

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase"/> class.
        /// </summary>
        public SpectrumScanSettingsBase()
        {
            // Update bandwidth selections.
            this.helper = new SettingsHelper();
            // Cleared first so the loop leaves only the table's bandwidths for each technology in
            // this.Technologies; a technology the table does not know gets none.
            this.ClearAllResolutionBandwidths();
            foreach (Technology technology in this.Technologies)
            {
                foreach (var res in GetBandwidthResolutions(technology))
                {
                    this.AddResolutionBandwidth(technology, res);
                }
            }
        } // SpectrumScanSettingsBase()

        #endregion

        #region public SpectrumScanSettingsBase(Guid identity) : base(identity)

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase"/> class.
        /// </summary>
        /// <param name="identity">Identity of the scan instance settings.</param>
        /// <param name="helper">The settings helper object.</param>
        public SpectrumScanSettingsBase(Guid identity, ISettingsHelper helper)
            : base(identity)
        {
            // The default helper is overwritten on the next line by the caller's, which is not
            // checked for null.
            this.helper = new SettingsHelper();
            this.SettingsHelper = helper;
        } // SpectrumScanSettingsBase(Guid)

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumScanSettingsBase"/> class from serialized data.
        /// </summary>
        protected SpectrumScanSettingsBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Whatever the base restores, the helper after deserialization is a fresh default one.
            this.helper = new SettingsHelper();
        }

        #endregion

        #region protected override void GetObjectData(...)

        /// <summary>
        /// Retrieves all necessary data to recreate this serializable instanceusing the Serialize method.
        /// </summary>
        /// <param name="info">Serialization information holder</param>
        /// <param name="context">Serialization context</param>
        [SecurityCritical]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Throws only when the context marks a cross-domain serialization and info is null; in
            // every other case the call goes straight to the base.
            if (PersistentSettingsBase.IsCrossDomainSerialize(context) && info == null)
            {
                throw new ArgumentNullException("info");
            }

            base.GetObjectData(info, context);
        } // GetObjectData(SerializationInfo, StreamingContext)

        #endregion

        #region protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)

        /// <summary>
        /// Called when property changes
        /// </summary>
        /// <param name="sender">Object whose property is changed.</param>
        /// <param name="e">Notification info</param>
        protected override void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs when the technology changes. With a technology selected, Protocol comes from
            // TechnologyConverter; with none selected it falls back to GSM. A sender that is not a
            // ScanBaseSettings leaves Protocol unchanged.
            if (e.PropertyName == "Technologies" && !suspendNotify)
            {
                // Set before Protocol is touched and cleared afterwards, so property events raised
                // meanwhile skip both blocks and only reach the base.
                suspendNotify = true;
                ScanBaseSettings setts = sender as ScanBaseSettings;
                if (setts != null)
                {
                    if (setts.SelectedTechnologyDescriptor != null)
                    {
                        this.Protocol = TechnologyConverter.ToProtocolType(setts.SelectedTechnologyDescriptor);
                    }
                    else
                    {
                        this.Protocol = ProtocolType.GSM;
                    }
                }

                suspendNotify = false;
            }

            // Recomputes MeasurementPoints only when a bandwidth is selected and the start, stop
            // and bandwidth Hertz values are all present; if any of them is null, the old value
            // stays.
            if ((e.PropertyName == "StartFrequency" || e.PropertyName == "StopFrequency" || e.PropertyName == "ResolutionBandwidths") && !suspendNotify)
            {
                suspendNotify = true;
                SpectrumScanSettings setts = sender as SpectrumScanSettings;
                if (setts != null)
                {
                    if (setts.ResolutionBandwidths.SelectedItem != null)
                    {
                        var start = setts.StartFrequency.Hertz;
                        if (start != null)
                        {
                            var stop = setts.StopFrequency.Hertz;
                            if (stop != null)
                            {
                                var res = setts.ResolutionBandwidths.SelectedItem.Hertz;
                                if (res != null)
                                {
                                    // Uses the sender's frequencies and bandwidth, but the result
                                    // is written to this object's MeasurementPoints.
                                    this.MeasurementPoints = UpdateMeasurementPoints(start.Value, stop.Value, res.Value);
                                }
                            }
                        }
                    }
                }

                suspendNotify = false;
            }

            // Runs for every property, including those handled above, so base handling still sees
            // each change.
            base.OnPropertyChanged(sender, e);
        } // OnPropertyChanged(object, PropertyChangedEventArgs)

        #endregion

        #region protected override void OnSave(bool saveAll = true)

        /// <summary>
        /// Saves all settings in this class.
        /// </summary>
        /// <param name="saveAll">If true saves all settings instance values, otherwise saves changed settings only.</param>
        protected override void OnSave(bool saveAll = true)
        {
            // Adds nothing to the base save; saveAll chooses between saving every value and saving
            // only changed ones.
            base.OnSave(saveAll);
        } // OnSave(bool = true)

        #endregion

        #region protected override void OnReset()

        /// <summary>
        /// Resets all changed settings.
        /// </summary>
        protected override void OnReset()
        {
            base.OnReset();
        } // OnReset()

        #endregion

        #region private static IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)

        /// <summary>
        /// Gets the bandwidth resolutions.
        /// </summary>
        /// <param name="technology">Technology defines possible resolutions.</param>
        /// <returns>List of resolutions.</returns>
        private static IEnumerable<Frequency> GetBandwidthResolutions(Technology technology)
        {
            List<Frequency> frequencies = new List<Frequency>();

            // GSM and TD-SCDMA both get 5, 10 and 20 kHz, and LTE gets 15, 30, 60 and 120 kHz; any
            // other technology yields an empty list.
            if (technology.Descriptor == Gsm.TechnologyDescriptor)
            {
                frequencies.Add(new Frequency(5, Unit.KiloHertz));
                frequencies.Add(new Frequency(10, Unit.KiloHertz));
                frequencies.Add(new Frequency(20, Unit.KiloHertz));
            }
            else if (technology.Descriptor == TdScdma.TechnologyDescriptor)
            {
                frequencies.Add(new Frequency(5, Unit.KiloHertz));
                frequencies.Add(new Frequency(10, Unit.KiloHertz));
                frequencies.Add(new Frequency(20, Unit.KiloHertz));
            }
            else if (technology.Descriptor == Business.Lte.TechnologyDescriptor)
            {
                frequencies.Add(new Frequency(15, Unit.KiloHertz));
                frequencies.Add(new Frequency(30, Unit.KiloHertz));
                frequencies.Add(new Frequency(60, Unit.KiloHertz));
                frequencies.Add(new Frequency(120, Unit.KiloHertz));
            }

            return frequencies;
        } // GetBandwidthResulutions(Technology)

        #endregion

        #region private static int UpdateMeasurementPoints(double startFrequency, double stopFrequency, double resolution)

        /// <summary>
        /// Updates the measurement points.
        /// </summary>
        /// <param name="startFrequency">The start frequency in Hz.</param>
        /// <param name="stopFrequency">The stop frequency in Hz.</param>
        /// <param name="resolution">The resolution in Hz</param>
        /// <returns>Number of measurement points.</returns>
        private static int UpdateMeasurementPoints(double startFrequency, double stopFrequency, double resolution)
        {
            const double NumOverlap = 1;
            // The span divided by the resolution, plus one overlap point and rounded up, is
            // subtracted from MeasurementPointsMax. Example: a 1 MHz span at 10 kHz gives ceil(100
            // + 1) = 101, so the result is 2900. A 150 kHz span at 60 kHz gives ceil(2.5 + 1) = 4,
            // so the result is 2997.
            return MeasurementPointsMax - (int)Math.Ceiling(((stopFrequency - startFrequency) / resolution) + NumOverlap);
        } // UpdateMeasurementPoints(double, double, double)

        #endregion
    } // class SpectrumScanSettingsBase
}
