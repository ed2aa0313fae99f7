/*
 * Each read of Provider resolves a license provider from the Unity container again, through the
 * project's ResolveSafe extension.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;

namespace NORRIRA.Domain.License
{
    internal class LicenseResolver : IDomainInstance
    {
        private readonly IUnityContainer container;

        internal ILicenseProvider Provider
        {
            get { return container.ResolveSafe<ILicenseProvider>(); }
        }
    }
}
