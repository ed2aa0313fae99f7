namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The product the factory makes for a receiver that matches no known product: a generic R&amp;S scanner
    /// with the modules its options give.
    /// </summary>
    [Serializable]
    internal class Generic : Product
    {
        /// <summary>
        /// Initializes a new instance of the Generic class.
        /// </summary>
        /// <param name="modules">Modules that belongs to the equipment.</param>
        public Generic(ICollection<IScanModule> modules)
            : base(global::NORRIRA.IdentityRepository.RohdeSchwarz.Generic, modules)
        {
        }
    }
}
