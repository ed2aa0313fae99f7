/*
 * Wraps a read-only list of ScannedBandwidth values as an information element, answering keyed
 * queries and converting to and from an int-array contract. A query key must pass the base check,
 * then ConvertKey maps it to a list index that must fall inside the list, and the entry there must
 * not be -1 before ToInt32 or ToString give a result. ExtractArray and AsReadOnlyCollection are
 * inverse casts between the list and int arrays, and both keep element order.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Collections.Generic;
    using System.Linq;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.Refinement.Composer;
    using global::NORRIRA.Refinement.InformationElement;
    using global::NORRIRA.Refinement.Utility.EpsScanning;
    using global::NORRIRA.Refinement.Contract;

    /// <summary>
    /// Represents the <see cref="EpsScannedBandwidth"/> InformationElement.
    /// </summary>
    /// <remarks>
    /// A '<B>SplitKey</B>' exists in this information element (see <see cref="IPropertyAccessor.SplitInformationElement"/>). String
    /// formatting of ScannedBandwidth can be done using the well-established extension method
    /// <see cref="ExtendsScannedBandwidth.StringValue(ScannedBandwidth, UnitOptions, IIdentityManagerService, IUnitsService, ResourceLocator)"/>.
    /// </remarks>
    public sealed partial class EpsScannedBandwidth : InformationElement<EpsScannedBandwidth, ReadOnlyCollection<ScannedBandwidth>>
    {
        #region Public Methods

        /// <inheritdoc/>
        public override bool IsKeyValid(int key)
        {
            // The checks short-circuit left to right, so Value is indexed only once the converted
            // index is known to be in range; with three bands, an index of 3 fails before any
            // lookup.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        /// <inheritdoc/>
        public override int? ToInt32(int key, Unit unit)
        {
            // An invalid key or unit yields null rather than an exception; otherwise the result is
            // the band's underlying enum number.
            return IsValid(key, unit) ? (int)Value[ConvertKey(key)] : (int?)null;
        }

        /// <inheritdoc/>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].StringValue() : string.Empty;
        }
        #endregion

        #region Protected Methods

        /// <inheritdoc/>
        protected override InformationElementContract ToContract()
        {
            // ExtractArray is passed as a delegate, so no array is built at this point.
            return new InformationElementContract<int[]>(this, ExtractArray);
        }
        #endregion

        #region Private Methods

        private static bool IsElementValid(ScannedBandwidth band)
        {
            // Entries of -1 stay in the list and count toward its range, but their keys are
            // reported invalid.
            return (int)band != -1;
        }
        #endregion

        private static ReadOnlyCollection<ScannedBandwidth> AsReadOnlyCollection(InformationElementContract<int[]> contract)
        {
            List<ScannedBandwidth> scannedBandwidths = new();

            if (contract.InContext)
            {
                scannedBandwidths.AddRange(contract.Value.Select(band => (ScannedBandwidth)band));
            }

            // An out-of-context contract yields an empty list, not null.
            return scannedBandwidths.AsReadOnly();
        }

        private int[] ExtractArray()
        {
            int[] bandCollection = new int[Value.Count];

            int counter = 0;

            foreach (ScannedBandwidth band in Value)
            {
                // Position i of the array holds Value[i], so index order survives the round trip
                // through the contract.
                bandCollection[counter++] = (int)band;
            }

            return bandCollection;
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }
    }
}
