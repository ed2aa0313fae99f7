/*
 * Element holding a read-only list of WCDMA neighbors, adding per-key checks and text on top of
 * the base element. A key is turned into a list position by ConvertKey and is usable only when it
 * is at least 1 and maps inside the list.
 */
using System;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Wcdma;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaNeighborUarfcnScramblingCode : InternalInformationElement<WcdmaNeighborUarfcnScramblingCode, ReadOnlyCollection<WcdmaNeighbor>>
    {
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && Value[ConvertKey(key)].Valid;
        }

        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            // Keys below 1 fail here. Larger keys must convert to a position below Value.Count, so
            // with three neighbors ConvertKey must give a position below 3.
            if (key >= 1)
            {
                return ConvertKey(key) < Value.Count;
            }
            else
            {
                return false;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            // Any key or unit that fails IsValid gives an empty string, including one whose
            // neighbor has Valid set to false.
            if (!IsValid(key, unit))
                return String.Empty;

            return Value[ConvertKey(key)].ToString();
        }
    }
}
