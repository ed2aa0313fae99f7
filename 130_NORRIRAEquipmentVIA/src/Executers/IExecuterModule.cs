using System;
using System.Collections.Generic;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.VIA.Modules;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.VIA.Executers
{
    /// <summary>
    /// Represent a VIA channel executer module
    /// </summary>
    public interface IExecuterModule
    {
        #region Public Methods

        /// <summary>
        /// Create a executer service
        /// </summary>
        /// <param name="factory">service factory</param>
        /// <param name="services">service identities</param>
        void CreateService(IServiceFactory factory, List<ServiceIdentity> services);

        Func<Type, IChannelModule> FindModule
        {
            get;
            set;
        }

        #endregion
    }
}
