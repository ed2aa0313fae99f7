namespace NORRIRA.Services.SettingsModel
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Configuration.SettingsModel;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;

    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using NORRIRA.Services.Properties;
    using NORRIRA.ServiceModel.SettingsModel;

    /// <summary>
    /// DialSettings class.
    /// </summary>
    public partial class DialSettings : BaseServiceSettings<DialSettingsParameters>
    {
        // The label of the parameter set the Qualcomm driver's (029) video dial by handset emulation makes its dial
        // parameters in (guess: its name stood nowhere).
        public const string ParameterSetVideoName = "Video";

        protected override void OnSettingsInitialize(
            SettingsParametersMetadataProvider<DialSettingsParameters> provider)
        {
            provider.ForProperty(p => p.PhoneNumber).SetDefaultValue(string.Empty);

            /////DefaultValue for the codecs 
            provider.ForProperty(p => p.CodecRatesNarrowband).SetDefaultValue(65535);
            provider.ForProperty(p => p.Codecs).SetDefaultValue(0);
            provider.ForProperty(p => p.CodecRatesWideBand).SetDefaultValue(65535);
            provider.ForProperty(p => p.CodecRatesEvrcB).SetDefaultValue(0);

            provider.ForProperty(p => p.PhoneNumber)
                .WithBusinessObjectValidator()
                .WithValidator(new NotNullValidator())
                .SetView((p, sp) => p.PhoneNumber)
                .WithSetter((p, v) => p.PhoneNumber = v)
                .WithInformationAttribute(Resources.StringCallTypeDisplayName, Resources.StringCallTypeDescription, Resources.GroupNameOptions, typeof(Resources));

            /////setting codecs 
            provider.ForProperty(p => p.Codecs)
                .SetView((p, sp) => p.Codecs)
                .WithSetter((p, v) => p.Codecs = v)
                .WithInformationAttribute(Resources.VoIPAudioCallSettings_Codecs_DisplayName, Resources.VoIPAudioCallSettings_Codecs_Description, Resources.GroupNameOptions, typeof(Resources))
                .WithEnumDescriptionTypeConverter()
                .WithHiddenPredicateDependencyAttribute(p => p.ExecuterLabel == "FullRateEvrcBHalfRatePacketization")
                .WithRefreshPropertyAttribute(RefreshProperties.All);
            provider.ForProperty(p => p.CodecRatesNarrowband)
                .SetView((p, sp) => p.CodecRatesNarrowband)
                .WithSetter((p, v) => p.CodecRatesNarrowband = v)
                .WithInformationAttribute(Resources.VoIPRateNarrowbandSupport_DisplayName, Resources.VoIPRateNarrowbandSupport_Description, Resources.GroupNameOptions, typeof(Resources))
                .WithEnumDescriptionTypeConverter()
                .WithHiddenPredicateDependencyAttribute(p => !p.IsNarrowband);

            provider.ForProperty(p => p.CodecRatesWideBand)
                .SetView((p, sp) => p.CodecRatesWideBand)
                .WithSetter((p, v) => p.CodecRatesWideBand = v)
                .WithInformationAttribute(Resources.VoIPRateWideBAndSupport_DisplayName, Resources.VoIPRateWideBAndSupport_Description, Resources.GroupNameOptions, typeof(Resources)).WithEnumDescriptionTypeConverter()
                .WithHiddenPredicateDependencyAttribute(p => !p.IsWideBand);
            provider.ForProperty(p => p.CodecRatesEvrcB)
                .SetView((p, sp) => p.CodecRatesEvrcB)
                .WithSetter((p, v) => p.CodecRatesEvrcB = v)
                .WithInformationAttribute(Resources.VoIPRateEvrcB_DisplayName, Resources.VoIPRateEvrcB_Description, Resources.GroupNameOptions, typeof(Resources)).WithEnumDescriptionTypeConverter()
                .WithHiddenPredicateDependencyAttribute(p => !p.IsEvrcB);
        }

        /// <summary>
        /// Gets the display name of the executable action to run when this label is applied.
        /// </summary>
        /// <returns>
        /// The Tuple of displayName and description of the label.
        /// </returns>
        protected override Tuple<string, string> OnGetExecuterLabelNameDescription()
        {
            return new Tuple<string, string>(Resources.StringCallTypeDisplayName, Resources.StringCallTypeDescription);
        }

        /// <summary>
        /// Gets the executer label category.
        /// </summary>
        /// <returns>
        /// The
        /// <see cref="string"/>
        /// .
        /// </returns>
        protected override string OnGetExecuterLabelCategory()
        {
            return Resources.GeneralCategory;
        }

        /// <summary>
        /// Gets the type of setting converter.
        /// </summary>
        /// <typeparam name="TSettingsConverter">Returns the setting converter.</typeparam>
        /// <returns>Return setting converter as type.</returns>
        protected override Type OnGetSettingsConverterType<TSettingsConverter>()
        {
            return base.OnGetSettingsConverterType<DialSettingsConverter>();
        }
    }
}
