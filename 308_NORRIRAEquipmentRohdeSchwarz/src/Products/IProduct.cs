namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using System.Collections.Generic;
    using System.Net;
    using NORRIRA.Equipment.Frames.RohdeSchwarz;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents an RohdeSchwarz product.
    /// </summary>
    public interface IProduct : System.IDisposable
    {
        /// <summary>
        /// Gets collection of all speculum applicable modules.
        /// </summary>
        ICollection<IScanModule> Modules { get; }

        /// <summary>
        /// Gets all services this product supports.
        /// </summary>
        ICollection<ServiceIdentity> SupportedServices { get; }

        /// <summary>
        /// Gets the product identity.
        /// </summary>
        Identity Identity { get; }

        /// <summary>
        /// Connects to the specified module.
        /// </summary>
        /// <param name="status">
        /// The status frame.
        /// </param>
        /// <param name="address">
        /// The Address.
        /// </param>
        /// <returns>
        /// True if successful.
        /// </returns>
        bool Connect(StatusFrame status, IPAddress address);

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        /// <returns>
        /// True if successful.
        /// </returns>
        bool Disconnect();
    }
}
