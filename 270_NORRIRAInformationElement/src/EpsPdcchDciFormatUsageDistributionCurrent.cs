namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// An information element that represents the PDCCH (Physical Downlink Control Channel) Downlink Control Information (DCI) format usage distribution for the most recent scan for each DCI format.
    /// </summary>
    public sealed partial class EpsPdcchDciFormatUsageDistributionCurrent : InformationElement<EpsPdcchDciFormatUsageDistributionCurrent, IDictionary<int, int>>
    {
        /// <summary>
        /// Represents the Downlink Control Information format 0.
        /// </summary>
        public const int DciFormat0Key = 0;

        /// <summary>
        /// Represents the Downlink Control Information format 1.
        /// </summary>
        public const int DciFormat1Key = 1;

        /// <summary>
        /// Represents the Downlink Control Information format 1A.
        /// </summary>
        public const int DciFormat1AKey = 2;

        /// <summary>
        /// Represents the Downlink Control Information format 1B.
        /// </summary>
        public const int DciFormat1BKey = 3;

        /// <summary>
        /// Represents the Downlink Control Information format 1C.
        /// </summary>
        public const int DciFormat1CKey = 4;

        /// <summary>
        /// Represents the Downlink Control Information format 1D.
        /// </summary>
        public const int DciFormat1DKey = 5;

        /// <summary>
        /// Represents the Downlink Control Information format 2.
        /// </summary>
        public const int DciFormat2Key = 6;

        /// <summary>
        /// Represents the Downlink Control Information format 2A.
        /// </summary>
        public const int DciFormat2AKey = 7;

        /// <summary>
        /// Represents the Downlink Control Information format 2B.
        /// </summary>
        public const int DciFormat2BKey = 8;

        /// <summary>
        /// Represents the Downlink Control Information format 3.
        /// </summary>
        public const int DciFormat3Key = 9;

        /// <summary>
        /// Represents the Downlink Control Information format 3A.
        /// </summary>
        public const int DciFormat3AKey = 10;

        #region Properties

        /// <summary>
        /// Gets a reference to the keys of the possible subvalues that could be retreived by this information element.
        /// </summary>
        public override IEnumerable<int> PossibleKeys
        {
            get
            {
                // The dictionary is consulted only in context, so an element built without data
                // never has its Value read here.
                if (!this.InContext)
                {
                    // A fresh empty collection is created on each call, so a caller that modifies
                    // it cannot affect other callers.
                    return new System.Collections.ObjectModel.Collection<int>();
                }

                // This is the dictionary's live key view, not a copy. For elements built by the
                // composer it holds all eleven keys, 0 to 10.
                return this.Value.Keys;
            }
        }

        #endregion

        /// <summary>
        /// Converts the information element to an integer representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available subvalues are to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the integer value.</param>
        /// <returns>The converted integer value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The variable is declared only for the out parameter and is read only after
            // TryGetValue succeeds.
            int value;

            // Out of context there is no dictionary to query, so every key gives null.
            if (!this.InContext)
            {
                return null;
            }

            // TryGetValue avoids KeyNotFoundException; a key that is not present, for example 11,
            // yields null.
            if (!this.Value.TryGetValue(key, out value))
            {
                return null;
            }

            // The unit is ignored; counts are returned exactly as stored in the dictionary.
            return new int?(value);
        }

        /// <summary>
        /// Converts the information element to a string representation.
        /// </summary>
        /// <param name="key">A key that indentifies which of the available value is to be converted.</param>
        /// <param name="unit">A unit describing the dimension and precision of the string value.</param>
        /// <returns>The converted string value.</returns>
        public override string ToString(int key, Unit unit)
        {
            int value;

            // Short-circuit evaluation means TryGetValue runs only when the element is in context,
            // so an element without data never touches Value.
            if (!this.InContext || !this.Value.TryGetValue(key, out value))
            {
                // Both no context and an absent key give an empty string, matching the null
                // returned by ToInt32 in those cases.
                return string.Empty;
            }

            // Invariant culture makes the count render the same on every machine locale.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Checks whether the specified key refers to an available subvalue for this information element.
        /// </summary>
        /// <param name="key">Identification of the subvalue.</param>
        /// <returns>Whether the specified <paramref name="key"/> is available in this information element.</returns>
        public override bool IsKeyValid(int key)
        {
            // Mirrors PossibleKeys: out of context, no key is valid.
            if (!this.InContext)
            {
                return false;
            }

            // A key is valid only if it is present. For example, 10 (Format 3A) is valid on a
            // composer-built element, while 11 is not.
            return this.Value.ContainsKey(key);
        }
    }
}
