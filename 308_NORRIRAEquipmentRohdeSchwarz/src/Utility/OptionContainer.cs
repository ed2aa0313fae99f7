using System;
using NORRIRA.Equipment.RohdeSchwarz.Enums;

namespace NORRIRA.Equipment.RohdeSchwarz.Utility
{
    /// <summary>
    /// Basic "hack" to handle option checking in a more user friendly way. 
    /// </summary>
    [Serializable]
    public class OptionContainer
    {
        /// <summary>
        /// Initiates the OptionContainer with specified options.
        /// </summary>
        /// <param name="availibleOptions">The options to check support for.</param>
        internal OptionContainer(Options availibleOptions)
        {
            // Stored as given. If it equals OptionK0, HasOption returns true for every option, so
            // an empty option set reads as full support.
            this.AvailibleOptions = availibleOptions;
        }

        /// <summary>
        /// Indicates whether Options have the specified option.
        /// </summary>
        /// <param name="option">The option to check for.</param>
        /// <returns>True, if the option is available.</returns>
        internal bool HasOption(Options option)
        {
            // If there are options set to none, the true should always be returned
            // since comparsions with none have no meaning.
            if (this.AvailibleOptions == Options.OptionK0)
                return true;
            else
                return ((this.AvailibleOptions & option) == option);
        }

        /// <summary>
        /// Settable after construction, so HasOption follows the current value. A combined option
        /// passes only when all of its flags are present.
        /// </summary>
        internal Options AvailibleOptions { get; set; }
    }
}
