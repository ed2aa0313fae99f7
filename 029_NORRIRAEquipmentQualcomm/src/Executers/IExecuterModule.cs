/*
 * Internal contract with one method that takes a service factory and a list of service identities.
 */
using System.Collections.Generic;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal interface IExecuterModule
    {
        void CreateService(IServiceFactory factory, List<ServiceIdentity> services);
    }
}
