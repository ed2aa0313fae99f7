namespace NORRIRA.Equipment.HiSilicon.Products
{
    using System.Collections.ObjectModel;
    using Enums = NORRIRA.Equipment.HiSilicon.Enums;
    using NORRIRA.Configuration;
    using NORRIRA.Equipment.Framework.Settings;
    using NORRIRA.Domain.ServiceModel;
    using Framework;
    using Settings;
    using NORRIRA.ServiceModel;
    using System;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Interface for a phone product.
    /// </summary>
    public interface IProduct
    {
        /// <summary>
        /// Gets phone product settings.
        /// </summary>
        HiSiliconEquipmentSettings Settings { get; }

        /// <summary>
        /// Gets protocol version.
        /// </summary>
        Enums.ProtocolVersion Version { get; }

        /// <summary>
        /// Initializes this product.
        /// </summary>
        /// <param name="settings">Settings from repo.</param>
        void Initialize(EquipmentSettings settings);

        /// <summary>
        /// Retrieves additions for this product.
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <returns>Collection of additions.</returns>
        Collection<IAddition> GetAdditions(HiSiliconChannel channel);

        /// <summary>
        /// Retrieves services for this product.
        /// </summary>
        /// <param name="channel">Channel.</param>
        /// <param name="factory">Service factory.</param>
        void GetServices(HiSiliconChannel channel, IServiceFactory factory);

        /// <summary>
        /// Retrieves service executer information.
        /// </summary>
        /// <param name="type">Service type.</param>
        /// <returns>Service executer instance.</returns>
        IServiceExecuter GetServiceExecuter(Type type);

        /// <summary>
        /// Gets the product ModelIdentity.
        /// </summary>
        Identity ModelIdentity { get; }
    }
}
