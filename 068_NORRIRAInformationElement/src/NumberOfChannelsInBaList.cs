using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// <para> Domain.Refinement.InformationElement.Value    : byte</para>
    /// <para> Domain.Refinement.InformationElement.Unit     : Noname</para>
    /// </summary>
    public sealed partial class NumberOfChannelsInBaList :  NORRIRA.Refinement.InformationElement.InformationElement<NumberOfChannelsInBaList, Byte>
    {
        /// <summary>
        /// Determines the string representation of the given key and unit.
        /// <remarks>The value does not depend on the given key.</remarks>
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <param name="unit">The unit of the given key.</param>
        /// <returns>The string representation of the key.</returns>
        override public String ToString(Int32 key, Unit unit)
        {
            // Invariant culture keeps the text the same whatever the locale is. The key is ignored
            // because there is only one value.
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : String.Empty;
        }

        /// <summary>
        /// Determines the Int32 value of the given key and unit.
        /// <remarks>The value does not depend on the given key.</remarks>
        /// </summary>
        /// <param name="key">The key of our InformationElement under inspection.</param>
        /// <param name="unit">The unit of the given key.</param>
        /// <returns>The Int32 value of the key.</returns>
        override public Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            // A Byte widens to Int32 without loss, so the result is always between 0 and 255 when
            // valid.
            return IsValid() ? new Nullable<Int32>((Int32)(Value)) : new Nullable<Int32>();
        }
    }
}
