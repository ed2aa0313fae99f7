/*
 * Describes Melvovo equipment as a serializable descriptor that starts out holding a single
 * diagnostic channel descriptor.
 */
using System;


using NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Melvovo
{
    /// <summary>
    /// Melvovo equipment descriptor.
    /// </summary>
    [Serializable]
    public class MelvovoDescriptor : EquipmentDescriptor
    {
        #region Declarations...
        #endregion

        #region Constructors...

        /// <summary>
        /// Constructor
        /// </summary>
        internal MelvovoDescriptor()
            : base()
        {
            // Added in the only constructor, so every instance carries the diagnostic channel
            // descriptor from the start.
            this.AddChannelDescriptor(new MelvovoDiagnosticChannelDescriptor());
        }
        #endregion

    }
}
