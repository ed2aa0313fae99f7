/*
 * Exposes, per key, one entry of a read-only collection of MIMO complex coefficients. A key is
 * accepted only if the base check passes, the converted index is within the collection and the
 * entry there is non-null with Valid set. Both conversions first call IsValid, yielding null or an
 * empty string on failure, and otherwise convert the entry at that index.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class EpsMimoScannedChannelMatrixCoefficientH13 : InformationElement<EpsMimoScannedChannelMatrixCoefficientH13, System.Collections.ObjectModel.ReadOnlyCollection<MimoComplexCoefficients>>
    {
        #region Public Methods

        public override bool IsKeyValid(int key)
        {
            // Short-circuit order keeps the index check ahead of the indexer, so an out-of-range
            // key never reads the collection.
            return base.IsKeyValid(key) && IsKeyInRange(base.ConvertKey(key)) && IsElementValid(base.Value[base.ConvertKey(key)]);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }
            return base.Value[base.ConvertKey(key)].ToDouble();
        }

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value[ConvertKey(key)].ToString();
        }

        #endregion

        #region Private Methods

        private static bool IsElementValid(MimoComplexCoefficients complexCoefficient)
        {
            return complexCoefficient != null && complexCoefficient.Valid;
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < base.Value.Count;
        }

        #endregion
    }
}
