namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Contains measured EPS SCH RQ from neighbouring Cell-IDs.
    /// </summary>
    public sealed partial class EpsScannedSchRq
        : InformationElement<EpsScannedSchRq, IDictionary<int, double?>>
    {
        /// <summary>
        /// Gets the possible keys.
        /// </summary>
        /// <value>
        /// The possible keys.
        /// </value>
        public override IEnumerable<int> PossibleKeys
        {
            get { return InContext ? Value.Keys : new Collection<int>(); }
        }

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> if the specified key is valid; otherwise, <c>false</c>.</returns>
        public override bool IsKeyValid(int key)
        {
            return InContext && IsKeyInRange(key);
        }

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns><c>true</c> if the specified key is valid; otherwise, <c>false</c>.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            double? schrq;
            return IsKeyValid(key) && Value.TryGetValue(key, out schrq) && IsElementValid(schrq);
        }

        /// <summary>
        /// To the double.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns></returns>
        public override double? ToDouble(int key, Unit unit)
        {
            double? schRq;
            return !InContext || !Value.TryGetValue(key, out schRq)
                ? default(double?)
                : schRq;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            double? schRq;
            return !InContext || !Value.TryGetValue(key, out schRq) || !schRq.HasValue
                       ? string.Empty
                       : string.Format(CultureInfo.InvariantCulture, "{0:s}", schRq.Value);
        }

        #region Protected Methods

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <returns>a <see cref="InformationElementContract"/> instance</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double?>>(this, () => Value);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Determines whether the given element is valid.
        /// </summary>
        /// <param name="schRq">The value to check.</param>
        /// <returns>
        /// true if the element is valid; false otherwise.
        /// </returns>
        private static bool IsElementValid(double? schRq)
        {
            return schRq.HasValue;
        }

        /// <summary>
        /// Determines whether the key is in range.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns><c>true</c> if the key is in range; otherwise, <c>false</c>.</returns>
        private bool IsKeyInRange(int key)
        {
            return Value.ContainsKey(key);
        }

        #endregion
    }
}
