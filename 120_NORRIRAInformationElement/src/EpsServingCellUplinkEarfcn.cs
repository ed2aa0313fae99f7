using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information Element: EPS Serving Cell Uplink EARFCN.
    /// </summary>
    public sealed partial class EpsServingCellUplinkEarfcn : InformationElement<EpsServingCellUplinkEarfcn, Earfcn>
    {
        /// <summary>
        /// Gets a nullable value that is the current value given the Unit and Interface.
        /// </summary>
        /// <param name="key">Key to use for value conversion if relevant</param>
        /// <param name="unit">Unit for values</param>
        /// <returns>Converted value</returns>
        public override Int32? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == true)
            {
                // The EARFCN is converted to an int only when IsValid accepts the key and unit.
                return this.Value.ToInt32();
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the current value given the desired InterfaceType
        /// </summary>
        /// <param name="key">Key to use for value conversion if relevant</param>
        /// <param name="unit">Unit for values</param>
        /// <returns>Converted value</returns>
        public override string ToString(int key, Unit unit)
        {
            Int32? value = this.ToInt32(key, unit);
            // Nullable ToString returns an empty string when there is no value, so an invalid key
            // or unit gives "". Digits use the current culture here.
            return value.ToString();
        }
    }
}
