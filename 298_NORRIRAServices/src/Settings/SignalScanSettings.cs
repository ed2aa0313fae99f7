using System;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Runtime.Serialization;
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Services.Settings
{
    /// <summary>
    /// Represents the SignalScanSettings.
    /// </summary>
    [Serializable]
    [SettingsProvider(typeof(PersistentSettingsProvider))]
    public class SignalScanSettings : ScanBaseSettings
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettings"/> class.
        /// </summary>
        public SignalScanSettings()
            : base(ServiceIdentity.SignalScan)
        {
            if (this.Technologies == null || this.Technologies.Count == 0)
            {
                TechnologyCollection technologies = new TechnologyCollection();
                technologies.Add(new Lte());

                this.Technologies = technologies;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettings"/> class.
        /// </summary>
        public SignalScanSettings(Guid instanceIdentity)
            : base(instanceIdentity, ServiceIdentity.SignalScan)
        {
        }

        #endregion

        #region Public properties

        [Browsable(true)]
        [LocalizedDisplayName("StringTechnologyDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringTechnologyDescription", typeof(Properties.Resources))]
        [SelectedItemValidator()]
        [UserScopedSetting()]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Editor(typeof(SingleSelectableItemEditor), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public override TechnologyDescriptorCollection TechnologyDescriptors
        {
            get
            {
                return base.TechnologyDescriptors;
            }
            set
            {
                base.TechnologyDescriptors = value;
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringBandDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringBandDescription", typeof(Properties.Resources))]
        [DependencyValidator()]
        [SelectedItemValidator()]
        [UserScopedSetting()]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("TechnologyDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "BandDescriptorsValidation")]
        public override BandDescriptorCollection BandDescriptors
        {
            get
            {
                return base.BandDescriptors;
            }
            set
            {
                base.BandDescriptors = value;
            }
        }

        [Browsable(true)]
        [LocalizedDisplayName("StringChannelDisplayName", typeof(Properties.Resources))]
        [LocalizedDescription("StringChannelDescription", typeof(Properties.Resources))]
        [DependencyValidator()]
        [CountSelectedItemValidator(1, RangeBoundaryType.Inclusive, "MaxNumberOfSelectedBandChannels", RangeBoundaryType.Inclusive)]
        [UserScopedSetting()]
        [RefreshProperties(RefreshProperties.All)]
        [LocalizedCategory("StringGeneralCategory", typeof(Properties.Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [ReadOnlyDependency("BandDescriptors", false, typeof(HasSelectedItemEvaluator), Negated = true)]
        [TypeConverter(typeof(BandChannelDescriptorCollectionConverter))]
        [ValidatorComposition(CompositionType.Or, MessageTemplateResourceType = typeof(Properties.Resources), MessageTemplateResourceName = "BandChannelDescriptorsValidation")]
        public override BandChannelDescriptorCollection BandChannelDescriptors
        {
            get
            {
                return base.BandChannelDescriptors;
            }
            set
            {
                base.BandChannelDescriptors = value;
            }
        }
        #endregion

        #region Protected Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SignalScanSettings"/> class by deserializing it from a <see cref="SerializationInfo"/> instance.
        /// </summary>
        /// <param name="info">The data for serializing or deserializing the instance.</param>
        /// <param name="context">Description of the source and destination of the specified serialized streams.</param>
        protected SignalScanSettings(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            IsCrossDomainSerialize(context);
         }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Populates a <see cref="SerializationInfo"/> instance with the data needed to serialize this instance.
        /// </summary>
        /// <param name="info">The information to populate with data.</param>
        /// <param name="context">The streaming context</param>
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            IsCrossDomainSerialize(context);

            base.GetObjectData(info, context);
        }

        /// <summary>
        /// When overridden in a derived class this method will create a new settings instance and initialize it.
        /// </summary>
        /// <param name="identity">Identity to use when creating the settings instance</param>
        /// <returns>An initialized settings instance</returns>
        protected override ScanBaseSettings OnCreateScanSet(Guid identity)
        {
            return new SignalScanSettings(identity);
        }

        #endregion
    }
}
