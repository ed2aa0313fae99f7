/*
 * Describes the one setting of a composer, a report interval in seconds, to the settings
 * framework. The OnSettingsInitialize override first gives the property a default of 0 and then
 * attaches its view, its setter and the information attribute built from the owner and category
 * values and the title resource. A new parameters object comes from CreateNewParametersInstance,
 * and the static getter and setter mirror the lambdas used in that registration.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.InformationElement.Properties;
using NORRIRA.Refinement.SettingsModel;

namespace NORRIRA.InformationElement.SettingsModel
{
    public partial class EpsPdcchDownlinkGrantCountAccumulatedComposerSettings : BaseComposerSettings<BaseReportIntervalInSecondsComposerSettingsParameters>
    {
        // Private Fields

        #region Private Constants

        private const int DefaultReportIntervalInSeconds = 0;

        #endregion

        #region Private Setting Accessors

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "It's not complex, rather the opposite!")]
        protected override void OnSettingsInitialize(SettingsParametersMetadataProvider<BaseReportIntervalInSecondsComposerSettingsParameters> provider)
        {
            provider.ForProperty(p => p.ReportIntervalInSeconds).SetDefaultValue(DefaultReportIntervalInSeconds.ToString(CultureInfo.InvariantCulture));

            // This second ForProperty call on the same property adds the read and write paths; the
            // view ignores the settings value provider sp and just returns the stored interval.
            provider.ForProperty(p => p.ReportIntervalInSeconds)
                    .SetView((p, sp) => p.ReportIntervalInSeconds)
                    .WithSetter((p, v) => p.ReportIntervalInSeconds = v)
                    .WithInformationAttribute(sResOwnerInformationElement, sResCategoryDeviceLte, LteResources.ReportIntervalInSecondsTitle, typeof(Resources));
        }

        private static BaseReportIntervalInSecondsComposerSettingsParameters CreateNewParametersInstance()
        {
            return new BaseReportIntervalInSecondsComposerSettingsParameters();
        }

        #endregion

        private bool IsNotDefaultIdentity(Tuple<Guid, string> i)
        {
            return i.Item1 != DefaultSetIdentity;
        }

        private static void SetReportIntervalInSeconds(BaseReportIntervalInSecondsComposerSettingsParameters p, int v)
        {
            p.ReportIntervalInSeconds = v;
        }

        private static int GetReportIntervalInSeconds(BaseReportIntervalInSecondsComposerSettingsParameters p, ISettingsValueProvider sp)
        {
            return p.ReportIntervalInSeconds;
        }
    }
}
