using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Reflects the WCDMA scanning continuous wave bandwidth values.
    /// </summary>
    public sealed partial class WcdmaScanningContinuousWaveBandwidth : 
        InformationElement<WcdmaScanningContinuousWaveBandwidth, 
                        ReadOnlyCollection<WcdmaScanningContinuousWaveBandwidthValue>>
    {
        /// <summary>
        /// Determines if the supplied key is a valid key for this
        /// <see cref="InformationElement"/>.
        /// </summary>
        /// <param name="key">The key.</param>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) &&
                     IsKeyInRange(key) &&
                     IsElementValid(Value[ConvertKey(key)]);
        }

        /// <summary>
        /// Gets the value for the specified key as an <see
        /// cref="int"/>.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit)
                ? (int?)Value[ConvertKey(key)]
                : null;
        }

        /// <summary>
        /// Gets the value for the specified key as a string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return 
                (IsValid(key, unit) ?
                       Value[ConvertKey(key)].ToString() :
                       string.Empty);
        }

        /// <summary>
        /// Builds the favorite data store contract object.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int[]>(
                this, 
                ExtractArray);
        }

        /// <summary>
        /// Evaluates if this element is valid.
        /// </summary>
        /// <param name="bw">The bw value.</param>
        private static bool IsElementValid(WcdmaScanningContinuousWaveBandwidthValue bw)
        {
            return bw != WcdmaScanningContinuousWaveBandwidthValue.UnknownValue;
        }

        /// <summary>
        /// Helper that returns the values as a read only collection.
        /// </summary>
        private static ReadOnlyCollection<WcdmaScanningContinuousWaveBandwidthValue>
                       AsReadOnlyCollection(
                      InformationElementContract<int[]> contract)
        {
            var list = new List<WcdmaScanningContinuousWaveBandwidthValue>();
            if (contract.InContext)
            {
                list.AddRange(contract.Value.Select(
                    (bandwidth => 
                        (WcdmaScanningContinuousWaveBandwidthValue)bandwidth)));
            }
            // Return the values as a read-only collection.
            return list.AsReadOnly();
        }

        /// <summary>
        /// Extracts the array from the values.
        /// </summary>
        private int[] ExtractArray()
        {
            var result = new int[Value.Count];
            var i = 0;
            foreach (var val in Value)
            {
                result[i++] = (int)val;
            }
            return result;
        }

        /// <summary>
        /// Determines if the specified key is in range.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key > 0 &&
                  !(key > Value.Count);
        }
    }
}
