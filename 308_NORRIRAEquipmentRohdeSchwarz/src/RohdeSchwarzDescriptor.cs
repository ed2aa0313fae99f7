namespace NORRIRA.Equipment.RohdeSchwarz
{
    using System;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.RohdeSchwarz.Products;

    /// <summary>
    /// RohdeSchwarz equipment descriptor.
    /// </summary>
    [Serializable]
    internal class RohdeSchwarzDescriptor : EquipmentDescriptor
    {
        /// <summary>
        /// Initializes a new instance of the RohdeSchwarzDescriptor class.
        /// </summary>
        internal RohdeSchwarzDescriptor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the RohdeSchwarzDescriptor class for a detected product.
        /// </summary>
        internal RohdeSchwarzDescriptor(IProduct product)
        {
            this.Product = product;
        }

        internal IProduct Product { get; private set; }
    }
}
