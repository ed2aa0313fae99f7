namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The Eps Channel Quality Indicator value on codeword 0 exposed as an IEs.
    /// </summary>
    public sealed partial class EpsChannelQualityIndicatorSubBandCodeword0 : InformationElement<EpsChannelQualityIndicatorSubBandCodeword0, IDictionary<int, int>>
    {
        /// <summary>
        /// Gets an enumerable list of possible keys for the EpsChannelQualityIndicatorSubBandCodeword0 DIMENSION.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                if (this.InContext)
                {
                    return this.Value.Keys;
                }
                else
                {
                    return (new System.Collections.ObjectModel.Collection<int>());
                }
            }
        }

        /// <summary>
        /// Indicates whether a given key is valid for this information element.
        /// </summary>
        /// <param name="key">The key to test.</param>
        /// <returns>Whether the key is valid.</returns>
        public override bool IsKeyValid(int key)
        {
            if (this.InContext && this.Value.ContainsKey(key))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns a nullable 32-bit integer equal to the IE value. 
        /// </summary>
        /// <param name="key">The EpsChannelQualityIndicatorSubBandCodeword0 DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned 32-bit integer to be in.</param>
        /// <returns>A nullable 32-bit integer.</returns>
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.InContext)
            {
                int value;
                if (this.Value.TryGetValue(key, out value))
                {
                    return value;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns a string equal to the IE value. 
        /// </summary>
        /// <param name="key">The EpsChannelQualityIndicatorSubBandCodeword0 DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned string to be in.</param>
        /// <returns>A string.</returns>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.InContext)
            {
                int value;

                if (this.Value.TryGetValue(key, out value))
                {
                    return value.ToString(CultureInfo.InvariantCulture);
                }
            }

            return string.Empty;
        }
    }
}
