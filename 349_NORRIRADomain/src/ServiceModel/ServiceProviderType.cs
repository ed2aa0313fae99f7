using System;
using NORRIRA.Core.Serialization;
namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Represents the service provider type.
    /// </summary>
    [Serializable]
    [Surrogate(typeof(ServiceProviderTypeSurrogate))]
    public enum ServiceProviderType
    {
        /// <summary>
        /// Unknown service provider type.
        /// </summary>
        Unknown,
        /// <summary>
        /// An internal service provider, usually the NORRIRA service provider.
        /// </summary>
        Internal,
        /// <summary>
        /// An external service provider, equipment.
        /// </summary>
        Equipment,
        // Providers the route diary server does not report: generic ones and post-processing ones.
        Generic,
        Post,
        // Providers that every recording takes in besides those it is given (054's writer manager adds them).
        Informal,
        // The name the route's service provider information gives a type it cannot read.
        Undetermined = Unknown,
        // The equipment navigator's (075) name for the providers that a supplier (the equipment server) attaches and
        // that it lists (a guess: the equipment providers).
        Supplier = Equipment
    }
}
