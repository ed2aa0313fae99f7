namespace NORRIRA.Mediator.Facade;

using NORRIRA.Domain.License;
using NORRIRA.Protection.Mixed;
using NORRIRA.Mediator.Common;

internal sealed class PlaceholderMediator : Mediator
{
    /// <summary>
    /// Puts a licence provider that grants nothing in the domain's place for one.
    /// </summary>
    internal override Status<bool> Init(MediatorArgs mediatorArgs)
    {
        var licenseProvider = new EmptyLicenseProvider();
        Provider = new Provider(licenseProvider);

        if (mediatorArgs.DomainResolver != null)
        {
            mediatorArgs.DomainResolver.LicenseProvider = licenseProvider;
        }

        return Status<bool>.Create(true);
    }
}
