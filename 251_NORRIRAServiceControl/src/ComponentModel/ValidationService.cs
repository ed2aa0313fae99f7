/*
 * Runs workflow validators against a target through a process-wide singleton. Each Validate call
 * builds a fresh service container offering the root activity and the registered service manager,
 * so RegisterServiceManager should run before validation.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.ComponentModel.Design;
    using System.Workflow.ComponentModel.Compiler;
    using Domain.ServiceModel;

    internal sealed class ValidationService
    {
        private static readonly ValidationService OneAndOnlyInstance = new ValidationService();
        private IServiceManager serviceManager;

        public static ValidationService Instance
        {
            get { return OneAndOnlyInstance; }
        }

        public void RegisterServiceManager(IServiceManager manager)
        {
            this.serviceManager = manager;
        }

        public ValidationErrorCollection Validate(RootActivityBase root, object target, params Validator[] validators)
        {
            var errors = new ValidationErrorCollection();

            using (var container = new ServiceContainer())
            {
                // The container lives only for this call and is disposed once the validators
                // finish.
                container.AddService(typeof(ActivityInstanceService), new ActivityInstanceService(root));
                container.AddService(typeof(IServiceManager), this.serviceManager);

                // Passing true asks the manager to validate child activities as well.
                var validator = new ValidationManager(container, true);

                // With no validators passed, those the manager finds for the target's runtime type
                // are used; errors from all of them are gathered into one collection.
                validators = validators.Length == 0 ? validator.GetValidators(target.GetType()) : validators;
                foreach (var v in validators)
                {
                    errors.AddRange(v.Validate(validator, target));
                }
            }

            return errors;
        }
    }
}
