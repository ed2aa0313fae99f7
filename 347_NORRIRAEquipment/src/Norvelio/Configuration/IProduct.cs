namespace NORRIRA.Equipment.Norvelio.Configuration
{
    using System;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Equipment.Datang;

    /// <summary>
    ///     Describes the protocol of a Norvelio product.
    /// </summary>
    internal interface IProduct
    {
        /// <summary>
        ///     Determines whether the specified model belongs to a certain kind of this product.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns>
        ///     <see langword="true" /> if the specified model belongs to a certain kind;
        ///     otherwise, <see langword="false" />.
        /// </returns>
        /// <designnote>
        ///     At one time, a certain kind of product is introduced, others are not announced.
        ///     Attention should be paid that the behavior or the implementation of product
        ///     modules of the new kind may be quite different from the current one, and
        ///     that corresponding processing may have to be added when modules that others provide
        ///     is integrated.
        /// </designnote>
        bool IsKindOf(string model);

        /// <summary>
        ///     Configures the product with the provided value.
        /// </summary>
        /// <param name="value">The value.</param>
        void Configure(object value);

        /// <summary>
        ///     Gets the product identity.
        /// </summary>
        /// <value>
        ///     The product identity.
        /// </value>
        Identity Identity { get; }

        /// <summary>
        ///     Sets the settings of product.
        /// </summary>
        /// <value>
        ///     The product settings.
        /// </value>
        Settings.NorvelioSettings Settings { set; }

        /// <summary>
        ///     Gets the type of service provider.
        /// </summary>
        /// <value>
        ///     The type of service provider.
        /// </value>
        Type ServiceProviderType { get; }

        /// <summary>
        ///     Gets or sets the AT supervisor.
        /// </summary>
        /// <value>
        ///     The function supervisor.
        /// </value>
        DatangAtSupervisor AtSupervisor { get; set; }
    }
}
