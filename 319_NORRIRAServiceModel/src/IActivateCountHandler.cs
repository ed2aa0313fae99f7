using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace NORRIRA.ServiceModel
{
	/// <summary>
	/// Defines an entry point for handling the activation and deactivation of services that affect license/device counting.
	/// </summary>
	public interface IActivateCountHandler
	{
		/// <summary>
		/// Determines whether activation of a service that affects license/device counting can proceed. For example, activation may depend upon the number of licenses available for a given service.
		/// </summary>
		/// <returns>If activation can take place, then an instance of a license, otherwise, null.</returns>
		License CanActivate();

		/// <summary>
		/// Activates a service that affects license/device counting.
		/// </summary>
		/// <returns>If the activation was successful, then an instance of a license, otherwise, null.</returns>
		License Activate();

		/// <summary>
		/// Deactivates a service that affects license/device counting.
		/// </summary>
		void Deactivate();
	}
}
