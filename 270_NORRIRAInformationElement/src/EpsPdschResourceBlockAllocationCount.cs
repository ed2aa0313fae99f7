namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// EpsPdschResourceBlockAllocationCount information element class
    /// </summary>
    public sealed partial class EpsPdschResourceBlockAllocationCount :
        InformationElement<EpsPdschResourceBlockAllocationCount, Int32>
    {
        /// <summary>
        /// The method ToInt32.
        /// </summary>
        /// <param name="key">The input key as an int type</param>
        /// <param name="unit">The unit to convert the value to.</param>
        /// <returns>An Int32 type as output</returns>
        public override Nullable<Int32> ToInt32(int key, Unit unit)
        {
            // Yields null rather than a value when IsValid rejects the key or unit.
            return IsValid(key, unit) ? new Nullable<int>(Value) : null;
        }

        /// <summary>
        /// The method ToString.
        /// </summary>
        /// <param name="key">The input key as an int type</param>
        /// <param name="unit">The unit to convert the value to.</param>
        /// <returns>A string as output</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text independent of the current culture; an empty string
            // marks a rejected key or unit.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        /// Temporary method used for migration period
        /// </summary>
        /// <returns>An InformationElementContract object</returns>
        protected override InformationElementContract ToContract()
        {
            // Nullable<Int32> must match the ContractType on
            // EpsPdschResourceBlockAllocationCountDescriptor, which casts back to it.
            return new InformationElementContract<Nullable<Int32>>(this, delegate { return new Nullable<int>(Value); });
        }
    }
}
