/*
 * Extends provider validation for addition activities by adding an error when a provider supplied
 * by the runtime validator lacks the addition type the activity runs.
 */
using System.Globalization;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.ComponentModel
{
	public class AdditionActivityValidator : ServiceProviderActivityValidator
	{
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection errors = base.Validate(manager, obj);
			AdditionActivity activity = obj as AdditionActivity;
			if (activity != null)
			{
				// RuntimeScriptValidator invokes this callback with a provider. If that provider
				// lacks AdditionType, an error with number 5 is added that names the provider
				// label and the activity display name.
				RuntimeScriptValidator.Instance.Validate(activity, delegate(IServiceProvider provider)
				{
					if (!provider.HasAddition(activity.AdditionType))
					{
						errors.Add(new ValidationError(string.Format(CultureInfo.CurrentUICulture, Resources.StringAdditionActivityNotCapable, Resources.StringServiceControlActivityServiceProviderDisplayName, activity.ServiceProviderLabel, activity.DisplayName), 5));
					}
				});
			}
			return errors;
		}
	}
}
