using System;
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.RohdeSchwarz.Products
{
    /// <summary>
    /// This is the TSMW
    /// </summary>
    [Serializable]
    class Tsmw : Product
    {
        /// <summary>
        /// Initializes a new instance of the Equipment.RohdeSchwarz.TSMW class.
        /// </summary>
        /// <param name="identity">Identity of the equipment.</param>
        /// <param name="modules">Modules that belongs to the equipment.</param>
        public Tsmw(Identity identity, ICollection<IScanModule> modules) :
            base(identity, modules)
        {
        }
    }
}
