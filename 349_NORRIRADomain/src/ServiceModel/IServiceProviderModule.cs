using Microsoft.Practices.Unity;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for a service provider module.
    /// </summary>
    public interface IServiceProviderModule : IDomainModule
    {
        /// <summary>
        /// Gets the domains which this module is providing.
        /// </summary>
        ServiceProviderDomains Domains { get; set; }
    }
}
