// Written: the HS-SICH sibling of HspaHsScchMidambleAllocationMode.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleAllocationModeComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaHsSichMidambleAllocationMode : InformationElement<HspaHsSichMidambleAllocationMode, ReadOnlyCollection<byte>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key) == false)
            {
                return false;
            }

            if (this.IsKeyInRange(key) == false)
            {
                return false;
            }

            // Keys are 1-based: key 1 reads Value[0], and valid keys run from 1 to Count. Key 0 is
            // never valid.
            if (key > 0)
            {
                return IsElementValid(Value[key - 1]);
            }

            return false;

        }

        public override int? ToInt32(int key, Unit unit)
        {
            // key > 0 repeats the guard in IsKeyValid, so Value[key - 1] never reads index -1.
            if (this.IsValid(key, unit) == true && key > 0)
            {
                return Value[key - 1];
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == true && key > 0)
            {
                var value = Value[key - 1];

                return value.ToString(CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }

        /// <summary>
        /// Only codes 0 to 31 are valid. A byte of 32 or more makes its key invalid, so ToInt32
        /// gives null and ToString an empty string.
        /// </summary>
        private static bool IsElementValid(byte channelizationCode)
        {
            if (channelizationCode >= 0 && channelizationCode < 32)
            {
                return true;
            }

            return false;
        }

        private bool IsKeyInRange(int key)
        {
            return key > 0 && key <= Value.Count;
        }

    }
}
