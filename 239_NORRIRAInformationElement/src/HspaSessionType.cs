using System;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
namespace NORRIRA.InformationElement
{
    public sealed partial class HspaSessionType : InformationElement<HspaSessionType, HspaSessionTypeValue>
    {
        /// <summary>
        /// Gets a string for the item that is represented by the <paramref name="key"/>.
        /// </summary>
        /// <param name="key">the key used for input</param>
        /// <param name="unit">the unit to use for the value</param>
        /// <returns>a string-formatted value.</returns>
        public override string ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
                return String.Empty;

            return Value.StringValue();
        }
    }
}
