/*
 * Looks up one PDSCH signal-to-noise value in the element's read-only list.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.InformationElement.InformationElementBaseClasses;

    public sealed partial class EpsPdschSignalToNoiseRatio : InformationElementIReadOnlyListNullableDouble<EpsPdschSignalToNoiseRatio>
    {
        #region Methods

        public Nullable<double> GetEpsPdschSinr(int key)
        {
            if (IsKeyValid(key))
                return this.Value[this.ConvertKey(key)];

            // An invalid key gives a value holding NaN, while a valid key with a null entry gives
            // null.
            return double.NaN;
        }

        #endregion Methods
    }
}
