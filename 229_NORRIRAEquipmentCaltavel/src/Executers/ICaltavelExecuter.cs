using System.Collections.ObjectModel;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Caltavel.Executers
{
    /// <summary>
    ///   The interface for Executers that are used to send calls on the client side.
    /// </summary>
    public interface ICaltavelExecuter
    {
        /// <summary>
        ///   Create the executer service using the service factory and pass the service identity.
        /// </summary>
        /// <param name = "factory">Service factory to use when calling CreateService</param>
        /// <param name = "services"> Service identities for the executer.</param>
        void CreateService(IServiceFactory factory, Collection<ServiceIdentity> services);
    }
}
