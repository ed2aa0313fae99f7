/*
 * Holds the uplink logical channel types as an ordered read-only collection of
 * WcdmaRlcLogicalChannelTypeValue, one entry per key. A key is valid when the base check passes,
 * its converted index is inside the collection and the entry there is not Undefined. Values go
 * into the contract as ints and come back as the enum, so the enum's numeric values are what is
 * carried.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelType : InformationElement<WcdmaRlcAcknowledgedModeUplinkLogicalChannelType, ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>>
    {
        #region Public Members

        public override bool IsKeyValid(int key)
        {
            // The conditional operator binds more loosely than &&, so the whole && chain is the
            // condition and the method returns false when either check fails.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) 
                ? IsElementValid(Value[ConvertKey(key)]) 
                : false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Returns the enum's numeric value, or null when IsValid rejects the key and unit.
            return IsValid(key, unit) 
                ? (int)Value[ConvertKey(key)] 
                : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // Text comes from the StringValue extension, and an empty string is returned when the
            // key or unit is rejected.
            return IsValid(key, unit) 
                ? Value[this.ConvertKey(key)].StringValue() 
                : string.Empty;
        }

        #endregion

        #region Protected Members

        protected override InformationElementContract ToContract()
        {
            // The contract holds ints, so ExtractArray converts each enum value to its number.
            return new InformationElementContract<int[]>(this, this.ExtractArray);
        }

        #endregion

        #region Private Members

        private bool IsKeyInRange(int key)
        {
            return (key >= 0 && key < Value.Count);
        }

        private static bool IsElementValid(WcdmaRlcLogicalChannelTypeValue value)
        {
            // Undefined marks an entry that has no value, so such an entry makes its key invalid.
            return value != WcdmaRlcLogicalChannelTypeValue.Undefined;
        }

        /// <summary>
        /// Keeps the order of the entries, so the contract index matches the element's own index.
        /// </summary>
        private int[] ExtractArray()
        {
            var channelTypes = new int[Value.Count];

            int channelTypesIndex = 0;
            foreach (WcdmaRlcLogicalChannelTypeValue channelType in Value)
                channelTypes[channelTypesIndex++] = (int)channelType;

            return channelTypes;
        }

        private static ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue> AsReadOnlyCollection(
            InformationElementContract<int[]> channelTypes)
        {
            var channels = new List<WcdmaRlcLogicalChannelTypeValue>();
            // The ints are cast back to the enum without any check, and an out-of-context contract
            // yields an empty collection.
            if (channelTypes.InContext)
                channels.AddRange(channelTypes.Value.Select(item => (WcdmaRlcLogicalChannelTypeValue)item));

            return channels.AsReadOnly();
        }

        #endregion
    }
}
