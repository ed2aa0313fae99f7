using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedIntraFrequencyCells : InformationElement<WcdmaScannedIntraFrequencyCells, ReadOnlyCollection<string>>
    {
        public List<List<short>> CellArray
        {
            get
            {
                var result = new List<List<short>>();
                foreach (var cellValue in Value)
                {
                    var list = new List<short>();
                    if (cellValue.Contains(","))
                    {
                        list.AddRange(cellValue.Split(',').Select(cell=>short.Parse(cell, CultureInfo.InvariantCulture)));
                    }
                    else
                    {
                        short value;
                        if (short.TryParse(cellValue, out value))
                        {
                            list.Add(value);
                        }
                    }
                    result.Add(list);
                }
                return result;
            }
        }

        /// <summary>
        /// Indicates is a key is valid for this information element (a bit convoluted, but covers orthogonal spaces).
        /// </summary>
        /// <param name="key">The key to be evaluated</param>
        /// <returns>True if the key is valid, False if the key is invalid</returns>
        public override bool IsKeyValid(int key)
        {
            var concreteKey = ConvertKey(key);
            if (base.IsKeyValid(key) && IsKeyInRange(concreteKey))
            {
                        return WcdmaScannedIntraFrequencyCells.IsElementValid(Value[concreteKey]);
            }
            return false;
        }

        /// <summary>
        /// Used by a client application (typically for information or diagnostic purposes), this
        /// method will return a string representation of the value part of this object including any
        /// of its units. For example, in the case of primitive types this performs the same function
        /// as the inherited Object.ToString method.
        /// </summary>
        /// <param name="key">The key used to index the value type</param>
        /// <param name="unit">A unit parameter that tells the value how it should express itself as a string</param>
        /// <returns>A string representation of the object and its values</returns>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        #region Helper Methods
        /// <returns>
        /// false -> invalid
        /// </returns>
        private static bool IsElementValid(string p)
        {
            return string.IsNullOrEmpty(p) == false;
        }

        /// <summary>
        /// Translates the key into a valid range
        /// </summary>
        /// <param name="key">The key to be evaluated</param>
        /// <returns>True if the key is in range (valid), False if the key is invalid</returns>
        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < this.Value.Count;
        }
        #endregion
    }
}
