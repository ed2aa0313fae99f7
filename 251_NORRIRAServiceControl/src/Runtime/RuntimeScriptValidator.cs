namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceControl.Properties;

    using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

    /// <summary>
    /// Validator used for basic validation of the service control runtime during designtime.
    /// </summary>
    public sealed class RuntimeScriptValidator
    {
        /// <summary>
        /// Single shared validator, created by the static constructor.
        /// </summary>
        private static readonly RuntimeScriptValidator instance;

        private IServiceProviderManager serviceProviderManager;
        private IServiceControl serviceControl;

        private bool validationEnabled;

        /// <summary>
        /// Gets an instance of the service control validator.
        /// </summary>
        public static RuntimeScriptValidator Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Gets a value indicating whether validation is enabled.
        /// </summary>
        public bool ValidationEnabled
        {
            get { return this.validationEnabled; }
            internal set { this.validationEnabled = value; }
        }

        /// <summary>
        /// Validates service provider.
        /// </summary>
        /// <param name="serviceProviderLabel">Label of the service provider.</param>
        /// <param name="errors">Collection where errors will be saved.</param>
        public void ValidateProvider(Label serviceProviderLabel, ValidationErrorCollection errors)
        {
            // While validation is disabled, the provider manager is never used and errors is left
            // unchanged.
            if (this.ValidationEnabled)
            {
                var serviceProvider = this.GetServiceProvider(serviceProviderLabel);
                if (serviceProvider == null)
                {
                    // The message names the provider property's display name, followed by the
                    // label that could not be resolved.
                    errors.Add(new ValidationError(
                        string.Format(
                            CultureInfo.CurrentUICulture,
                            Resources.StringRuntimeNoProvider,
                            Resources.StringServiceControlActivityServiceProviderDisplayName,
                            serviceProviderLabel),
                        4));
                }
            }
        }

        /// <summary>
        /// Validates a component.
        /// </summary>
        /// <param name="activity">Validated activity.</param>
        /// <param name="validationHandler">Specific validation delegate.</param>
        public void Validate(ServiceProviderActivity activity, Action<IServiceProvider> validationHandler)
        {
            if (this.ValidationEnabled)
            {
                var serviceProvider = this.GetServiceProvider(new Label(activity.ServiceProviderLabel));
                // A missing provider is skipped here. Reporting it is left to ValidateProvider.
                if (serviceProvider != null)
                {
                    validationHandler(serviceProvider);
                }
            }
        }

        /// <summary>
        /// Validates a script.
        /// </summary>
        /// <param name="scriptFileName">Script to validate.</param>
        /// <param name="propertyName">Owner property name.</param>
        /// <param name="errors">Found errors are saved in this collection.</param>
        public void ValidateScript(string scriptFileName, string propertyName, ValidationErrorCollection errors)
        {
            // Scripts are not checked until AttachServices has run. The enabled flag is passed on
            // rather than tested, so the service control decides what a disabled validation still
            // reports.
            if (this.serviceControl != null)
            {
                var script = this.serviceControl.CreateScript();
                script.Load(scriptFileName);

                // Each error is tagged with propertyName so the designer attaches it to the owning
                // property.
                var validationErrors = this.serviceControl.ValidateScript(script, this.ValidationEnabled)
                                .Select(error => new ValidationError(error.ErrorText, error.ErrorNumber, error.IsWarning, propertyName));

                errors.AddRange(validationErrors);
            }
        }

        /// <summary>
        /// Attaches a service control to the runtime validator.
        /// </summary>
        /// <param name="theServiceControl">Service control.</param>
        /// <param name="theServiceProviderManager">The service provider manager.</param>
        internal void AttachServices(IServiceControl theServiceControl, IServiceProviderManager theServiceProviderManager)
        {
            // A later call replaces both services for all users of the shared instance.
            this.serviceControl = theServiceControl;
            this.serviceProviderManager = theServiceProviderManager;
        }

        /// <summary>
        /// Requires AttachServices to have run first. Until then serviceProviderManager is null and
        /// this call throws.
        /// </summary>
        private IServiceProvider GetServiceProvider(Label serviceProviderLabel)
        {
            return this.serviceProviderManager.GetServiceProvider(serviceProviderLabel);
        }

        static RuntimeScriptValidator()
        {
            instance = new RuntimeScriptValidator();
        }
    }
}
