using Microsoft.Practices.EnterpriseLibrary.Validation;

using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Defines an entry point for handling the activation and deactivation of services that don't run in separate processes.
	/// </summary>
	internal interface IActivateDeactivate
	{
    /// <summary>
    /// Gets a value indicating whether the service executer is currently activated.
    /// </summary>
    bool IsActive
    {
      // CanActivate and CanDeactivate take no context, so their result can rest only on state the
      // executer already holds, such as this flag. Activate and Deactivate report failure by
      // returning false, not through ValidationResults.
      get;
    }

		/// <summary>
		/// Determines whether the settings supplied can be used to activate the service.
		/// </summary>
		/// <returns>An instance of ValidationResults that indicates whether it is possible to activate the service.</returns>
		ValidationResults CanActivate();

		/// <summary>
		/// Activates a service.
		/// </summary>
    /// <param name="context">The context.</param>
    /// <returns>True, if the service executer was activated without error, otherwise false.</returns>
    bool Activate(SessionContext<ActivateDeactivateAllSettingsParameters> context);

    /// <summary>
    /// Determines whether the settings supplied can be used to deactivate the service.
    /// </summary>
    /// <returns>An instance of ValidationResults that indicates whether it is possible to deactivate the service.</returns>
    ValidationResults CanDeactivate();

		/// <summary>
		/// Deactivates a service.
		/// </summary>
    /// <param name="context">The context.</param>
    /// <returns>True, if the service executer was deactivated without error, otherwise false.</returns>
    bool Deactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context);
	}
}
