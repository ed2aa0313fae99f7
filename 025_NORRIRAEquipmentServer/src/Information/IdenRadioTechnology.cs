/*
 * Declares a sealed licensed evaluator whose RadioTechnology is always Iden. The attributes tie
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

	[RadioTechnologyLicense(RadioTechnology.Iden)]
	[LicenseProvider(typeof(LicenseProvider))]
	internal sealed class IdenRadioTechnology
		: LicensedObject,
		IRadioTechnologyEvaluator
	{
		public RadioTechnology RadioTechnology
		{
			get { return RadioTechnology.Iden; }
		}
	}
}
