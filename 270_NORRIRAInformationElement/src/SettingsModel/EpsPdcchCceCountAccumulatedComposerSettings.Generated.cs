/*
 * Registers how the ReportIntervalInSeconds parameter is described to settings consumers: first
 * its default value, then a view that reads it, a setter that writes it, and the category, display
 * name and description key that label it, resolved against the Resources type.
 */
namespace NORRIRA.InformationElement.SettingsModel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq.Expressions;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.InformationElement.Properties;
    using NORRIRA.Refinement.SettingsModel;
    using NORRIRA.Refinement.Utility;

    public partial class EpsPdcchCceCountAccumulatedComposerSettings : BaseComposerSettings<BaseReportIntervalInSecondsComposerSettingsParameters>
    {
        /// <summary>
        /// Holds 0, which is the same value that default(int) produces for the registered default
        /// below.
        /// </summary>
        private const int DefaultReportIntervalInSeconds = 0;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "It's not complex, rather the opposite!")]
        protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<BaseReportIntervalInSecondsComposerSettingsParameters> provider)
        {
            // The default is stored as a string, so default(int), which is 0, is formatted with
            // the invariant culture and always becomes "0" whatever the current culture is.
            provider
                .ForProperty(p => p.ReportIntervalInSeconds)
                .SetDefaultValue(default(int).ToString(CultureInfo.InvariantCulture));
            // The view reads the property from the parameters p and ignores the second argument
            // sp, while the setter writes the value v back. Both work on the same property, so a
            // value written by the setter is what the view shows next.
            provider
                .ForProperty(p => p.ReportIntervalInSeconds)
                .SetView(
                    /*set-view-block-start*/
                    (p, sp) => p.ReportIntervalInSeconds/*set-view-block-end*/)
                .WithSetter(
                    /*set-setter-block-start*/
                    (p, v) => p.ReportIntervalInSeconds = v/*set-setter-block-end*/)
                .WithInformationAttribute(
                    "EpsPdcchCceCountAccumulatedComposerSettings"/*category*/,
                    "ReportIntervalInSeconds"/*displayName*/,
                    "ReportIntervalInSeconds_Description"/*description*/,
                    typeof(Resources));
        }
    }
}
