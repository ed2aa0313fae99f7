namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;
    using System.Collections.ObjectModel;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Evdo active set drc cover information element.
    /// </summary>
    public sealed partial class EvdoActiveSetDrcCover : InformationElement<EvdoActiveSetDrcCover, ReadOnlyCollection<byte?>>
    {
        /// <summary>
        /// Convert to Int32.
        /// </summary>
        /// <param name="key">The sub-value key.</param>
        /// <param name="unit">The value unit.</param>
        /// <returns>The Int32 value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
          /*Check if the conversion is valid. */
          if (IsValid(key, unit))
          {
            // The key goes through ConvertKey before indexing Value, unlike the other active-set
            // elements, which index with the raw key.
            byte? convertedKey = Value[base.ConvertKey(key)];
            if (convertedKey != null)
            {
                return (Int32)convertedKey;
            }
            // A null entry gives null, the same result as an invalid key or unit.
            return null;
          }

          return null;
        }

        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <param name="key">The sub-value key.</param>
        /// <param name="unit">The sub-value unit.</param>
        /// <returns>The value in string format.</returns>	   
        public override string ToString(int key, Unit unit)
        {
            // Goes through ToInt32, so a null entry and an invalid key or unit both give an empty
            // string.
            int? value = ToInt32(key, unit);
            if (value != null)
            {
              return value.ToString();
            }
            return string.Empty;
        }
    }
}
