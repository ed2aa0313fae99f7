namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;
    using Refinement.Utility;

    /// <summary>
    /// EpsPmchDecodingSuccessRate information element class
    /// </summary>
    public sealed partial class EpsPmchDecodingSuccessRate :
        InformationElement<EpsPmchDecodingSuccessRate, PercentageValue>
    {
        /// <summary>
        /// The method ToDouble.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>A Double type as output.</returns>
        public override Double? ToDouble(int key, Unit unit)
        {
            // Converts the stored percentage into the requested unit; null when IsValid rejects
            // the key or unit.
            return IsValid(key, unit) ? Value.ToDouble(unit) : (Double?)null;
        }

        /// <summary>
        /// The method ToString.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>A string type as output</returns>
        public override string ToString(int key, Unit unit)
        {
            // Formatting follows the requested unit; an empty string marks a rejected key or unit.
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }

        /// <summary>
        /// Temporary method used for migration period
        /// </summary>
        /// <returns>An InformationElementContract object</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Nullable<Double>>(this, delegate { return ToDouble(int.MaxValue, Unit.Percentage); });
        }
    }
}
