/*
 * Root of the validator chain. The provider and addition validators call this first, and it
 * contributes only the terminate-activity checks.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl.ComponentModel
{
	public class ServiceControlActivityValidator : ActivityValidatorBase
	{
		public override ValidationErrorCollection Validate(ValidationManager manager, object obj)
		{
			ValidationErrorCollection errors = new ValidationErrorCollection();
			ServiceControlActivity activity = obj as ServiceControlActivity;
			// Objects of any other type get an empty collection rather than an error.
			if (activity == null)
			{
				return errors;
			}
			TerminateActivityValidator terminateValidator = new TerminateActivityValidator();
			errors.AddRange(terminateValidator.Validate(manager, activity));
			return errors;
		}
	}
}
