/*
 * Design-time validator for start-scan activities. After the base checks, any object that
 * implements IStartScan and still has a null ScanSettings gets an error naming the scan settings
 * property, tagged with its settings tag; null is the default that StartScanActivity registers.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Activities.Properties;

namespace NORRIRA.ServiceControl.Activities
{
    public class StartScanActivityValidator : ServiceActivityValidator
    {
        public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
        {
            ValidationErrorCollection errors = base.Validate(manager, obj);

            IStartScan startScan = obj as IStartScan;

            if (startScan != null)
            {
                if (startScan.ScanSettings == null)
                {
                    AddError(errors, string.Format(CultureInfo.CurrentCulture,
                        Resources.StringScanSettingsNotSpecified,
                        Resources.StringStartScanSettingsDisplayName),
                        3,
                        Resources.StringStartScanSettingsTag,
                        obj);
                }
            }

            return errors;
        }
    }
}
