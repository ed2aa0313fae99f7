using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// <para> Domain.Refinement.InformationElement.Value    : list of location area code</para>
    /// <para> Domain.Refinement.InformationElement.Unit     : Noname</para>
    /// </summary>
    public sealed partial class NeighborLocationAreaCode :  NORRIRA.Refinement.InformationElement.InformationElement<NeighborLocationAreaCode, ReadOnlyCollection<LocationAreaCode>>
    {
        /// <summary>
        /// Determines if the given value is allowed for the given key.
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <param name="unit">The unit of the given key.</param>
        /// <returns>Whether the Sample is valid.</returns>
        override public Boolean IsValid(Int32 key, Unit unit)
        {
            // The base check runs first, so Value[key] is read only after the base has accepted
            // the key and unit. Each location area code also carries its own validity flag.
            return base.IsValid(key, unit) && Value[key].IsValid;
        }

        /// <summary>
        /// Gets whether the given key is valid.
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <returns>Whether the key is valid.</returns>
        override public bool IsKeyValid(Int32 key)
        {
            // Keys index into the neighbour list, so they must be below its length. For example,
            // three codes allow keys 0 to 2.
            return base.IsKeyValid(key) && key < Value.Count;
        }

        /// <summary>
        /// Determines the Int32 value of the given key and unit.
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <param name="unit">The unit of the given key.</param>
        /// <returns>The Int32 value of the key.</returns>
        override public Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            // An invalid key, unit or code gives null rather than a number.
            if (!IsValid(key, unit))
                return null;
            return Value[key].ToInt32();
        }

        /// <summary>
        /// Determines the string representation of the given key and unit.
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <param name="unit">The unit of the given key.</param>
        /// <returns>The string representation of the key.</returns>
        override public String ToString(Int32 key, Unit unit)
        {
            // An invalid key, unit or code gives an empty string, which matches the null returned
            // by ToInt32.
            if (!IsValid(key, unit))
                return String.Empty;
            return Value[key].ToString();
        }
    }
}
