/*
 * Sets up duration settings: defaults for mode, continuity and the two time spans, and a converter
 * that loads these values from a dictionary of source strings. The loaded values go through the
 * DurationSettingsParameters setters, which change each other's values, so the order in which the
 * converter assigns them affects the result.
 */
using System;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel.SettingsModel
{
    public partial class DurationSettings : BaseServiceSettings<DurationSettingsParameters>
    {
        public static DurationSettings Create()
        {
            return new DurationSettings(new NoStoreStore());
        }

        protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<DurationSettingsParameters> provider)
        {
            // Defaults are stored in raw form: the mode as an int and the time spans as
            // TimeSpan.Zero's string "00:00:00", which is the form the parameter getters parse.
            provider.ForProperty(p => p.Mode).SetDefaultValue(0);
            provider.ForProperty(p => p.Continuous).SetDefaultValue(true);

            provider.ForProperty(p => p.Duration).SetDefaultValue(TimeSpan.Zero.ToString());

            provider.ForProperty(p => p.MaxDuration).SetDefaultValue(TimeSpan.Zero.ToString());
        }

        protected override Type OnGetSettingsConverterType<TSettingsConverter>()
        {
            // The type argument is ignored, and DurationSettingsConverter is always passed to the
            // base lookup.
            return base.OnGetSettingsConverterType<DurationSettingsConverter>();
        }
    }

    internal class DurationSettingsConverter : ServiceSettingsConverter<DurationSettings, DurationSettingsParameters>
    {
        public DurationSettingsConverter(IServiceSettingsManager serviceSettingsManager)
            : base(serviceSettingsManager)
        {
        }

        public override string SourceSettingsType
        {
            get { return "DurationSettings"; }
        }

        protected override DurationSettingsParameters OnToParameters(DurationSettingsParameters set, System.Collections.Generic.Dictionary<string, string> sourceProperties)
        {
            // Continuous is assigned last, so its source value replaces the false that the Mode
            // and Duration setters store. For example, Duration "00:05:00" followed by MaxDuration
            // "00:02:00" first raises MaxDuration to 5 minutes, then lowers Duration to 2 minutes.
            sourceProperties.SafeUpdateValue("Mode", val => set.Mode = (DurationMode)Enum.Parse(typeof(DurationMode), val));
            sourceProperties.SafeUpdateValue("Duration", val => set.Duration = TimeSpan.Parse(val, System.Globalization.CultureInfo.InvariantCulture));
            sourceProperties.SafeUpdateValue("MaxDuration", val => set.MaxDuration = TimeSpan.Parse(val, System.Globalization.CultureInfo.InvariantCulture));
            sourceProperties.SafeUpdateValue("Continuous", val => set.Continuous = Convert.ToBoolean(val, System.Globalization.CultureInfo.InvariantCulture));
            return set;
        }
    }
}
