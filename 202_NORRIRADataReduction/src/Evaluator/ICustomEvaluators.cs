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
        PassThrough,
        // The Qualcomm data reduction's (003) names for the two actions: keep the message (pass it through) or drop it.
        Keep = PassThrough,
        Drop = Throw,
        // The names the vendors' evaluators (115 Pelrebex, 157 Altair, 314 HiSilicon) give them: a message they include,
        // accept or send passes through; one they exclude or deny is thrown away.
        Include = PassThrough,
        Accept = PassThrough,
        SendMessage = PassThrough,
        Exclude = Throw,
        Deny = Throw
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
