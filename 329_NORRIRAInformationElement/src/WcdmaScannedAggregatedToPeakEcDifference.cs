using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents a specific set of WCDMA scanned aggregated to peak Ec differences.
    /// </summary>    
    public sealed partial class WcdmaScannedAggregatedToPeakEcDifference 
        :
        InformationElement<WcdmaScannedAggregatedToPeakEcDifference, IReadOnlyDictionary<int, double>>
    {
        #region Public Interface

        /// <summary>
        /// Gets all possible keys of this information element.
        /// </summary>
        /// <remarks>
        /// An information element may or may not have a sparse key space for it's elements; 
        /// those elements with the key space may be invalid.
        /// </remarks>
        public override IEnumerable<int> PossibleKeys => InContext ? Value.Keys : new Collection<int>();

        /// <summary>
        /// Determines whether the given key is valid for this <see cref="InformationElement"/>.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// <c>true</c> if this <see cref="InformationElement"/>
        /// has the element key; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsKeyValid(int key) {
            return InContext && IsKeyInRange(key);
        }

        /// <summary>
        /// Determines whether the given key is valid for this <see cref="InformationElement"/> and that 
        /// the element at that key is valid.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// True if this instance is valid for the specified unit; otherwise, false.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (IsKeyValid(key))
            {
                double value;
                if(Value.TryGetValue(key, out value))
                {
                    return IsElementValid(value);
                }                
            }
            return false;
        }
        
        /// <summary>
        /// Converts the <see cref="InformationElement"/> to a <see cref="double"/> for a given key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The double value.
        /// </returns>
        public override double? ToDouble(int key, Unit unit)
        {
            double value;
            return InContext && Value.TryGetValue(key, out value) ? value : default(double?);
        }

        /// <summary>
        /// Converts the <see cref="InformationElement"/> to a <see cref="string"/> for a given key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The string value.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            double value;
            return InContext && Value.TryGetValue(key, out value) 
                ? value.ToString(CultureInfo.InvariantCulture) 
                : string.Empty;
        }
        #endregion

        #region Private Implementation

        static bool IsElementValid(double value)
        {
            switch (value)
            {
                case double dbl when dbl.CompareTo(-130) >= 0 && dbl.CompareTo(-25) <= 0:
                    return true;
                default:
                    return false;
            }
        }

        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }

        #endregion
    }
}
