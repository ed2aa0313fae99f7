/*
 * Holds one integer value for the GSM AMR carrier-to-interference maximum. Both accessors ignore
 * the key and unit arguments. When IsValid fails they return null or an empty string.
 */
using System;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using DescriptionAttribute = NORRIRA.Domain.Refinement.DescriptionAttribute;

namespace NORRIRA.InformationElement
{
    public sealed partial class GsmAmrCarrierToInterferenceMax : InformationElement<GsmAmrCarrierToInterferenceMax, Int32>
    {
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return Value;
        }

        public override string ToString(Int32 key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            Int32 temp = Value;

            // Invariant culture keeps the text independent of the user's locale. For example, -5
            // is always written as "-5".
            return temp.ToString(CultureInfo.InvariantCulture);
        }
    }
}
