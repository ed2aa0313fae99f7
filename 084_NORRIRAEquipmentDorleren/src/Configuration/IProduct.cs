/*
 * Contract for a product: it matches a model string, accepts configuration, and exposes its
 * identity and service-provider type.
 */
using System;
using System.Runtime.CompilerServices;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Dorleren.Configuration
{
    public interface IProduct
    {
        bool IsKindOf(string model);

        void Configure(object value);

        Identity Identity { get; }

        Type ServiceProviderType { get; }
    }
}
