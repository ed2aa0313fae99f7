namespace NORRIRA.Services.Settings
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing.Design;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Services.Properties;
    using NORRIRA.ServiceModel.Settings;

    /// <summary>
    /// Provides settings to control behavior of the timeslot scanner.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class TimeslotScanSettings : ScanBaseSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeslotScanSettings"/> class.
        /// </summary>
        public TimeslotScanSettings()
            : base(ServiceIdentity.TimeslotScan)
        {
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                TechnologyCollection technologies = new TechnologyCollection();
                technologies.Add(new Wcdma());
                this.Technologies = technologies;
            }

            this.MaxNumberOfSelectedBandChannels = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeslotScanSettings"/> class.
        /// </summary>
        /// <param name="instanceIdentity">The instance identity.</param>
        public TimeslotScanSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.TimeslotScan)
        {
            this.MaxNumberOfSelectedBandChannels = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TimeslotScanSettings"/> class.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected TimeslotScanSettings(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (PersistentSettingsBase.IsCrossDomainSerialize(context))
            {
                return;
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a collection of supported technology descriptors for the service.
        /// </summary>
        /// <value>A <see cref="TechnologyDescriptorCollection"/> object that specifies
        /// the technology descriptors supported by this service.</value>
        [UserScopedSetting]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringTechnologyDisplayName", typeof(Resources))]
        [LocalizedDescription("StringTechnologyDescription", typeof(Resources))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [SelectedItemValidator]
        public override TechnologyDescriptorCollection TechnologyDescriptors
        {
            get { return base.TechnologyDescriptors; }
            set { base.TechnologyDescriptors = value; }
        }

        /// <summary>
        /// Gets or sets a collection of band descriptors.
        /// </summary>
        /// <value>A <see cref="BandDescriptorCollection"/> object that specifies the selected band descriptors.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Resources))]
        [LocalizedDescription("StringBandDescription", typeof(Resources))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [SelectedItemValidator]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "BandDescriptorsValidation", MessageTemplateResourceType = typeof(Resources))]
        public override BandDescriptorCollection BandDescriptors
        {
            get { return base.BandDescriptors; }
            set { base.BandDescriptors = value; }
        }

        /// <summary>
        /// Gets or sets the band channel descriptors.
        /// </summary>
        /// <value>The band channel descriptors.</value>
        [UserScopedSetting]
        [ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [LocalizedDisplayName("StringChannelDisplayName", typeof(Resources))]
        [LocalizedDescription("StringChannelDescription", typeof(Resources))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [RefreshProperties(RefreshProperties.All)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [TypeConverter(typeof(BandChannelDescriptorCollectionConverter))]
        [SelectedItemValidator]
        [DependencyValidator]
        [ValidatorComposition(CompositionType.And, MessageTemplateResourceName = "BandChannelDescriptorsValidation", MessageTemplateResourceType = typeof(Resources))]
        public override BandChannelDescriptorCollection BandChannelDescriptors
        {
            get { return base.BandChannelDescriptors; }
            set { base.BandChannelDescriptors = value; }
        }

        /// <summary>
        /// Gets the selected band channel.
        /// </summary>
        /// <value>The selected band channel.</value>
        [Browsable(false)]
        public BandChannel SelectedBandChannel
        {
            get
            {
                BandChannel selectedBandChannel = null;

                foreach (BandChannel bandChannel in this.SelectedBandChannels)
                {
                    selectedBandChannel = bandChannel;
                    break;
                }

                return selectedBandChannel;
            }
        }

        /// <summary>
        /// Gets the current frequency, in Hz.
        /// </summary>
        /// <value>The current frequency, in Hz.</value>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [LocalizedDisplayName("StringCurrentFrequencyDisplayName", typeof(Resources))]
        [LocalizedDescription("StringCurrentFrequencyDescription", typeof(Resources))]
        [TypeConverter(typeof(FrequencyConverter.Mhz))]
        [LocalizedCategory("StringGeneralCategory", typeof(Resources))]
        [Browsable(true)]
        public Frequency CurrentFrequency
        {
            get
            {
                Frequency currentFrequency = null;

                if (this.SelectedBandChannel != null)
                {
                    currentFrequency = this.SelectedBandChannel.CenterFrequency;
                }

                return currentFrequency;
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// When implemented in a derived class, adds an instance to the collection of instances.
        /// </summary>
        /// <param name="identity">The key that will be used to index the created instance.</param>
        /// <returns>The newly created and added instance.</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new TimeslotScanSettings(identity);
        }

        /// <summary>
        /// When overridden in a derived class, returns an object data for serialization.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            PersistentSettingsBase.IsCrossDomainSerialize(context);

            base.GetObjectData(info, context);
        }

        #endregion
    }
}
