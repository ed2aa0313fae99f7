/*
 * Constructing a WcdmaLicense runs a licence check through LicenseManager, using the provider and
 * identity named in the attributes on the class.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Utility
{
    using NORRIRA.Domain.License;

    [IdentityRepositoryLicense("{55960547-29c6-11d5-a920-00c04fa982eb}", "{00000000-0000-0000-0000-000000000000}")]
    [System.ComponentModel.LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
    class WcdmaLicense
    {
        public WcdmaLicense()
        {
            LicenseManager.GetLicense(this);
        }
    }
}
