/*
 * Declares a sealed licensed evaluator whose RadioTechnology is always Tdscdma. The attributes tie
 * its license to that technology and name the domain's LicenseProvider as the license provider.
 */
namespace NORRIRA.Equipment.Server.Information
{
	#region Using Directives

	using System.ComponentModel;

	using NORRIRA.Domain.License;
	using LicenseProvider = NORRIRA.Domain.License.LicenseProvider;
	using NORRIRA.IdentityRepository;
	#endregion

	[RadioTechnologyLicense(RadioTechnology.Tdscdma)]
	[LicenseProvider(typeof(LicenseProvider))]
	internal sealed class TdscdmaRadioTechnology
		: LicensedObject,
		IRadioTechnologyEvaluator
	{
		public RadioTechnology RadioTechnology
		{
			get { return RadioTechnology.Tdscdma; }
		}
	}
}
