/*
 * Adds provider checks on top of the terminate checks. An activity must name a provider label, and
 * a named label is then checked by the runtime validator.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.DataModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
	public class ServiceProviderActivityValidator : ServiceControlActivityValidator
	{
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection errors = base.Validate(manager, obj);
			ServiceProviderActivity activity = obj as ServiceProviderActivity;
			if (activity != null)
			{
				// Because the getter fills in a default, this error appears only when the
				// converter offers no label at all. It is raised with error number 2 against the
				// ServiceProviderLabel property.
				if (string.IsNullOrEmpty(activity.ServiceProviderLabel))
				{
					AddError(errors, string.Format(CultureInfo.CurrentUICulture, Resources.StringServiceProviderNotSpecified, Resources.StringServiceControlActivityServiceProviderDisplayName), 2, "ServiceProviderLabel", obj);
				}
				else
				{
					RuntimeScriptValidator.Instance.ValidateProvider(new Label(activity.ServiceProviderLabel), errors);
				}
			}
			return errors;
		}
	}
}
