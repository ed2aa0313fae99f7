namespace NORRIRA.Equipment.Norvelio.Executers
{
    using System.Collections.Generic;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///     The protocol of a Norvelio operation executer.
    /// </summary>
    internal interface INorvelioExecuter
    {
        /// <summary>
        ///     Creates the <see cref="IService" /> bases on
        ///     specified design, configuration and service factory.
        /// </summary>
        /// <param name="factory">The service factory.</param>
        /// <param name="services">The service identities.</param>
        void CreateService(IServiceFactory factory, List<ServiceIdentity> services);
    }
}
