using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Interface for all service factory objects.
    /// </summary>
    public interface IServiceFactory
    {
        /// <summary>
        /// Creates and registers an executer.
        /// </summary>
        /// <typeparam name="T">Contract type of executer.</typeparam>
        /// <param name="executorFactoryMethod">Function to construct executer instance. </param>
        /// <returns>A constructed instance of the Contract.</returns>
        T CreateAndRegisterExecuter<T>(Func<IUnityContainer, T> executorFactoryMethod);

        /// <summary>
        /// Registers the executer.
        /// </summary>
        /// <typeparam name="T">Contract to register under.</typeparam>
        /// <param name="executer">The executer.</param>
        void RegisterExecuter<T>(T executer);

        /// <summary>
        /// Registers the external executer.
        /// </summary>
        /// <typeparam name="T">Contract to register under.</typeparam>
        /// <param name="executer">The executer.</param>
        void RegisterExternalExecuter<T>(T executer);

        /// <summary>
        /// Registers the service identities to be known by this factory.
        /// </summary>
        /// <param name="serviceIdentities">The service identities.</param>
        void RegisterServices(params ServiceIdentity[] serviceIdentities);

        /// <summary>
        /// Creates Services.
        /// </summary>
        /// <param name="providerInstanceIdentity">Service Provider instance identity.</param>
        /// <returns>Collection of constructed Services.</returns>
        IEnumerable<IService> CreateServices(Identity providerInstanceIdentity);

        /// <summary>
        /// Creates Services.
        /// </summary>
        /// <param name="providerInstanceIdentity">Service Provider instance identity.</param>
        /// <param name="serviceIdentities">The service identities.</param>
        /// <returns>Collection of constructed Services.</returns>
        IEnumerable<IService> CreateServices(Identity providerInstanceIdentity, params ServiceIdentity[] serviceIdentities);

        /// <summary>
        /// Registers a post process for a certain execution.
        /// </summary>
        /// <typeparam name="T"> Type of result argument.</typeparam>
        /// <param name="serviceIdentity">Identity of service to attach post process to. </param>
        /// <param name="postProcessHandler">handler of post process.</param>
        void RegisterPostProcess<T>(ServiceIdentity serviceIdentity, Action<T> postProcessHandler);
    }
}
