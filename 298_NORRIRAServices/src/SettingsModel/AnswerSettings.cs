/*
 * Describes how the answer service's settings are defaulted, shown and edited, by registering
 * metadata on a settings parameter provider. OnSettingsInitialize first gives each parameter a
 * default, then attaches a typed view, setter, display resources and visibility rules. The codec
 * rate parameters are shown or hidden according to flags on the parameters object. The remaining
 * overrides choose the settings converter and supply the resource strings that label the executer.
 */
namespace NORRIRA.Services.SettingsModel
{
    using System;
    using System.Linq;
    using System.ComponentModel;

    using NORRIRA.Core;
    using NORRIRA.Configuration;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Services.Properties;

    /// <summary>
    /// Provides meta data on answer service settings.
    /// </summary>
    /// 
    public partial class AnswerSettings : BaseServiceSettings<AnswerSettingsParameters>
    {
        /// <summary>Gets the answer set identifier.</summary>
        /// <value>The answer set identifier.</value>
        /// 
        public static readonly Guid DefaultSetIdentity = new Guid(VocabularyValues.ServiceAswnServiceCallSettingsName);

        /// <summary>
        /// On the settings parameters initialization.
        /// </summary>
        /// 
        /// <param name="provider">The value provider.</param>
        /// 
        protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<AnswerSettingsParameters> provider)
        {
            // Defaults are registered before the views below, and the enum defaults are stored as
            // their int values even though the views expose them as enum types.
            provider.ForProperty(p => p.OnlyWaitForCall).SetDefaultValue(false);
            provider.ForProperty(p => p.Codecs).SetDefaultValue((int)VoipCodecs.None);
            provider.ForProperty(p => p.CodecRatesNarrowband).SetDefaultValue((int)VoipCodecRateNarrowband.Default);
            provider.ForProperty(p => p.CodecRatesWideBand).SetDefaultValue((int)VoipCodecRateWideBand.Default);
            provider.ForProperty(p => p.CodecRatesEvrcB).SetDefaultValue((int)VoipCodecRateEvrcB.None);

            // Browsable false keeps this flag out of the property list, though it still gets a
            // view, setter and display text.
            provider.ForProperty(p => p.OnlyWaitForCall)
                .SetView<bool>((p, sp) => p.OnlyWaitForCall)
                .WithSetter((p, v) => p.OnlyWaitForCall = v)
                .WithBrowsableAttribute(false)
                .WithInformationAttribute("StringOnlyWaitForCallDisplayName", "StringOnlyWaitForCallDescription", "StringGeneralCategoryName", typeof(Resources));

            // The codec selector is hidden whenever IsDefaultExecuter is true, and
            // RefreshProperties.All makes a property grid requery every property after it changes,
            // so the hidden predicates on the rate properties are evaluated again.
            provider.ForProperty(p => p.Codecs)
                .SetView<VoipCodecs>((p, sp) => p.Codecs)
                .WithSetter((p, v) => p.Codecs = v)
                .WithEnumDescriptionTypeConverter()
                .WithInformationAttribute("StringGeneralCodecsDisplayName", "StringGeneralCodecsDescription", "StringGeneralCategoryName", typeof(Resources))
                .WithHiddenPredicateDependencyAttribute(p => p.IsDefaultExecuter)
                .WithRefreshPropertyAttribute(System.ComponentModel.RefreshProperties.All);

            // Each rate property shares the same display name and description resources and is
            // hidden unless its matching flag (here IsNarrowband) is true, so at most the rates
            // whose flags are set appear.
            provider.ForProperty(p => p.CodecRatesNarrowband)
                .SetView<VoipCodecRateNarrowband>((p, sp) => p.CodecRatesNarrowband)
                .WithSetter((p, v) => p.CodecRatesNarrowband = v)
                .WithEnumDescriptionTypeConverter()
                .WithInformationAttribute("StringVoipCodecRateDisplayName", "StringVoipCodecRateDescription", "StringGeneralCategoryName", typeof(Resources))
                .WithHiddenPredicateDependencyAttribute(p => !p.IsNarrowband);

            // Shown only when IsWideBand is true.
            provider.ForProperty(p => p.CodecRatesWideBand)
                .SetView<VoipCodecRateWideBand>((p, sp) => p.CodecRatesWideBand)
                .WithSetter((p, v) => p.CodecRatesWideBand = v)
                .WithEnumDescriptionTypeConverter()
                .WithInformationAttribute("StringVoipCodecRateDisplayName", "StringVoipCodecRateDescription", "StringGeneralCategoryName", typeof(Resources))
                .WithHiddenPredicateDependencyAttribute(p => !p.IsWideBand);

            // Shown only when IsEvrcB is true, and defaults to None rather than Default, unlike
            // the other two rates.
            provider.ForProperty(p => p.CodecRatesEvrcB)
                .SetView<VoipCodecRateEvrcB>((p, sp) => p.CodecRatesEvrcB)
                .WithSetter((p, v) => p.CodecRatesEvrcB = v)
                .WithEnumDescriptionTypeConverter()
                .WithInformationAttribute("StringVoipCodecRateDisplayName", "StringVoipCodecRateDescription", "StringGeneralCategoryName", typeof(Resources))
                .WithHiddenPredicateDependencyAttribute(p => !p.IsEvrcB);
        }

        /// <summary>
        /// On the custom settings converter.
        /// </summary>
        /// 
        /// <returns>
        /// Returns a custom settings converter type.
        /// </returns>
        /// 
        protected override Type OnGetSettingsConverterType<TSettingsConverter>()
        {
            // The caller's type argument is not forwarded; the base is always asked for
            // AnswerSettingsConverter, so this override returns the same converter type for every
            // TSettingsConverter.
            return base.OnGetSettingsConverterType<AnswerSettingsConverter>();
        }

        /// <summary>
        /// Called when [get executer label name description].
        /// </summary>
        protected override Tuple<String, String> OnGetExecuterLabelNameDescription()
        {
            // Item1 carries the executer label's display name and Item2 its description, both read
            // from the call type resources.
            return new Tuple<String, String>(
                Resources.StringCallTypeDisplayName,
                Resources.StringCallTypeDescription);
        }

        /// <summary>
        /// Called when [get executer label category].
        /// </summary>
        protected override String OnGetExecuterLabelCategory()
        {
            // The executer label is placed in the general category resource.
            return Resources.GeneralCategory;
        }
    }
}
