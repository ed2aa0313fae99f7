/*
 * Declares one operation, which creates services through a given factory for a list of service
 * identities.
 */
namespace NORRIRA.Equipment.Pelrebex.Executers
{
    using System.Collections.Generic;

    using global::NORRIRA.Domain.ServiceModel;
    using global::NORRIRA.IdentityRepository;

    public interface IPelrebexExecuter
    {
        void CreateService(IServiceFactory factory, List<ServiceIdentity> services);
    }
}
