/*
 * Declares an addition with one query that returns the network registration as an integer.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
    [CategoryGridCategory("QueryNetworkRegistrationName", typeof(Resources))]
    public interface IQueryNetworkRegistration : IAddition
    {
        int QueryNetworkRegistration();
    }
}
