namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The Wcdma finger rssi information element.
    /// </summary>
    public sealed partial class WcdmaFingerRssi : InformationElement<WcdmaFingerRssi, IDictionary<int, ReceivedSignalStrength>>
    {
        #region Public Properties

        /// <summary>
        /// Gets a collection of all possible keys. 
        /// </summary>
        /// <value>
        /// The possible keys.
        /// </value>
        public override IEnumerable<int> PossibleKeys
        {
            get { return this.InContext ? this.Value.Keys : new Collection<int>(); }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>
        ///   <c>true</c> if the specified key is valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            return this.InContext && this.IsKeyInRange(key);
        }

        /// <summary>
        /// Determines whether the specified key and unit are valid.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        ///   <c>true</c> if the specified key and unit are valid; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (this.IsKeyValid(key))
            {
                ReceivedSignalStrength receivedSignalStrength;
                if (this.Value.TryGetValue(key, out receivedSignalStrength))
                {
                    return IsElementValid(receivedSignalStrength);
                }
            }

            return false;
        }

        /// <summary>
        /// To the double.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The value in double for a specified key.</returns>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.InContext)
            {
                return null;
            }

            ReceivedSignalStrength receivedSignalStrength;
            if (!this.Value.TryGetValue(key, out receivedSignalStrength))
            {
                return null;
            }

            return receivedSignalStrength.ToDouble(unit);
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            if (!this.InContext)
            {
                return string.Empty;
            }

            ReceivedSignalStrength receivedSignalStrength;
            if (!this.Value.TryGetValue(key, out receivedSignalStrength))
            {
                return string.Empty;
            }

            return receivedSignalStrength.ToString(unit);
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// Create a contract for this information element.
        /// </summary>
        /// <returns>The created contract.</returns>
        protected override InformationElementContract ToContract()
        {
            return
                new InformationElementContract<IDictionary<int, double?>>(
                    this,
                    () => this.ExtractDictionary());
        }
        #endregion

        #region Private static methods

        private static bool IsElementValid(ReceivedSignalStrength rssi)
        {
            return rssi != null && rssi.IsValid;
        }

        private static Dictionary<int, ReceivedSignalStrength> AsDictionary(
            InformationElementContract<IDictionary<int, double?>> contract)
        {
            Dictionary<int, ReceivedSignalStrength> dictionary = new Dictionary<int, ReceivedSignalStrength>();
            foreach (KeyValuePair<int, double?> item in contract.Value)
            {
                dictionary.Add(item.Key, item.Value.HasValue ? new ReceivedSignalStrength(item.Value.Value, Unit.DecibelmPerUnit) : ReceivedSignalStrength.InvalidValue);
            }

            return dictionary;
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Extracts the dictionary.
        /// </summary>
        /// <returns>A dictionary containing of all the key value pairs.</returns>
        private Dictionary<int, double?> ExtractDictionary()
        {
            Dictionary<int, double?> result = new Dictionary<int, double?>();
            foreach (KeyValuePair<int, ReceivedSignalStrength> item in this.Value)
            {
                result.Add(item.Key, item.Value != null ? item.Value.ToDouble(Unit.DecibelmPerUnit) : null);
            }

            return result;
        }

        private bool IsKeyInRange(int key)
        {
            return this.Value.ContainsKey(key);
        }
        #endregion
    }
}
