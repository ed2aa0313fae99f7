/*
 * Parameter set holding one integer, ReportIntervalInSeconds, which is stored and read back
 * without conversion.
 */
namespace NORRIRA.Refinement.SettingsModel
{
    using NORRIRA.Configuration.SettingsModel;

    public class BaseReportIntervalInSecondsComposerSettingsParameters : BaseComposerSettingsParameters
    {
        public int ReportIntervalInSeconds
        {
            get
            {
                return this.GetValue<int, int>(i => i);
            }

            set
            {
                this.SetValue(value, v => v);
            }
        }
    }
}
