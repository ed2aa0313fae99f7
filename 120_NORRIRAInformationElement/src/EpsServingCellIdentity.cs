using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS Serving Cell Identity Information Element.
    /// </summary>
    public sealed partial class EpsServingCellIdentity : InformationElementIReadOnlyListNullableInt<EpsServingCellIdentity>
    {
        /// <summary>
        /// Gets the PrimaryCellIdentity
        /// </summary>
        /// <value>Primary Cell Identity.</value>
        public Int32? PrimaryCellIdentity
        {
            get
            {
                // Position 0 is turned into a key and read through GetCellIdentity, so the primary
                // identity gets the same key check as any other cell.
                int interfaceKey = this.ConvertToKey(0);
                return this.GetCellIdentity(interfaceKey);
            }
        }

        /// <summary>
        /// Gets the Cell Identity.
        /// </summary>
        /// <param name="key">Key to get the values from</param>
        /// <returns>Value of Cell Identity</returns>
        public Int32? GetCellIdentity(int key)
        {
            // Make sure index is correct
            if (this.IsKeyValid(key) == false)
            {
                // An invalid key yields null instead of an index error, so a missing cell reads as
                // no value.
                return null;
            }

            // ConvertKey maps the key back to a list index. The entry found there may itself be
            // null.
            return this.Value[this.ConvertKey(key)];
        }
    }
}
