using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction.Evaluator
{
    /// <summary>
    /// The enumeration for the possible actions for a custom eval
    /// </summary>
    public enum Action
    {
        /// <summary>
        /// Throw an exception, same as a normal evaluator with an eught max row
        /// </summary>
        Throw,
        /// <summary>
        /// Continue the eval, return value is dependant on the evaluator
        /// </summary>
        PassThrough
    }
    /// <summary>
    /// Represents a custom evaluator that works on a specific radio technology.
    /// </summary>
    interface IRadioTechnologyProvider
    {
        /// <summary>
        /// The radio technology the evaluator works on
        /// </summary>
        RadioTechnology RadioTechnology
        {
            // Read-only through this contract, so callers can ask an evaluator which technology it
            // handles but never reassign it; the interface itself is internal by default.
            get;
        }
    }
}
