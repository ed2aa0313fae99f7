/*
 * Contract for a product that matches a model name, takes settings and configuration, and exposes
 * its identity and service provider type.
 */
using System;
using NORRIRA.Equipment.Caltavel.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Caltavel.Configuration
{
    public interface IProduct
    {
        bool IsKindOf(string model);
        bool Configure(object value);
        CaltavelSettings Settings { set; }
        Identity Identity { get; }
        Type ServiceProviderType { get; }
    }
}
