namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Contains measured EPS RSRQ from neighbouring Cell-IDs.
    /// </summary>
    public sealed partial class EpsScannedRsrq
        : InformationElement<EpsScannedRsrq, IDictionary<int, EpsRsrq>>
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
            EpsRsrq rsrq;
            return IsKeyValid(key) && Value.TryGetValue(key, out rsrq) && IsElementValid(rsrq);
        }

        /// <summary>
        /// To the double.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns></returns>
        public override double? ToDouble(int key, Unit unit)
        {
            EpsRsrq rsrq;
            return !InContext || !Value.TryGetValue(key, out rsrq)
                ? default(double?)
                : rsrq.Value;
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            EpsRsrq rsrq;
            return !InContext || !Value.TryGetValue(key, out rsrq) ? string.Empty : rsrq.ToString();
        }

        #region Protected Methods

        /// <summary>
        /// Converts to contract.
        /// </summary>
        /// <returns>a <see cref="InformationElementContract"/> instance</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<IDictionary<int, double?>>(this, ExtractDictionary);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Determines whether the given element is valid.
        /// </summary>
        /// <param name="rsrq">The value to check.</param>
        /// <returns>
        /// true if the element is valid; false otherwise.
        /// </returns>
        private static bool IsElementValid(EpsRsrq rsrq)
        {
            return rsrq != null && rsrq.Valid;
        }

        /// <summary>
        /// Treats the contract as dictionary.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>The dictionary containing all value in the contract.</returns>
        private static Dictionary<int, EpsRsrq> AsDictionary(InformationElementContract<IDictionary<int, double?>> contract)
        {
            var dictionary = new Dictionary<int, EpsRsrq>();

            if (contract.InContext)
            {
                foreach (var kvp in contract.Value)
                {
                    dictionary.Add(kvp.Key, kvp.Value.HasValue
                                            ? new EpsRsrq(kvp.Value.Value) : EpsRsrq.InvalidValue);
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Extracts the dictionary from this <see cref="EpsScannedRsrq"/>
        /// </summary>
        /// <returns>A dictionary containing all values of this IE.</returns>
        private Dictionary<int, double?> ExtractDictionary()
        {
            return Value.ToDictionary(kvp => kvp.Key,
                                      kvp => kvp.Value != null
                                             ? kvp.Value.Value
                                             : default(double?));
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
