/*
 * Holds an ordered list of WCDMA RLC radio bearer modes and answers per-key queries on it.
 * IsKeyValid and ToString share one rule: the key, after ConvertKey, must index the list and the
 * entry must not be Unavailable. ToContract stores the list as an int array through ExtractArray,
 * and AsReadOnlyCollection turns such an array back into a list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The WCDMA RLC RB uplink entity data mode information element.
    /// </summary>
    /// <workitem>WI52699 - Create WCDMA RLC RB UL Entity Data Mode IE</workitem>
    public sealed partial class WcdmaRlcRadioBearerUplinkEntityDataMode : InformationElement<WcdmaRlcRadioBearerUplinkEntityDataMode, ReadOnlyCollection<WcdmaRlcRadioBearerMode>>
    {
        /// <inheritdoc />
        public override bool IsKeyValid(int key)
        {
            // The range check comes before the element check, and && stops at the first false, so
            // Value is indexed only when the converted key is inside the list.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        /// <inheritdoc />
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].StringValue() : string.Empty;
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int[]>(this, ExtractArray);
        }

        /// <summary>
        /// With an empty list, Value.Count is 0, so every key fails this check.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }

        private static bool IsElementValid(WcdmaRlcRadioBearerMode value)
        {
            return value != WcdmaRlcRadioBearerMode.Unavailable;
        }

        private int[] ExtractArray()
        {
            var channelTypes = new int[Value.Count];

            int index = 0;

            foreach (WcdmaRlcRadioBearerMode value in Value)
            {
                // The cast keeps each mode's underlying integer and the list order, so the
                // contract carries plain ints.
                channelTypes[index++] = (int)value;
            }

            return channelTypes;
        }

        private static ReadOnlyCollection<WcdmaRlcRadioBearerMode> AsReadOnlyCollection(InformationElementContract<int[]> channelTypes)
        {
            var result = new List<WcdmaRlcRadioBearerMode>();

            // A contract that is not in context gives an empty list, and its Value is never read.
            if (channelTypes.InContext)
            {
                result.AddRange(channelTypes.Value.Select(item => (WcdmaRlcRadioBearerMode)item));
            }

            return result.AsReadOnly();
        }
    }
}
