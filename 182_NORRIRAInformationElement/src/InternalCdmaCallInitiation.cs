/*
 * Turns the boolean call-initiation value of this internal element into a number or text for
 * display.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class InternalCdmaCallInitiation : InternalInformationElement<InternalCdmaCallInitiation, Boolean>
    {
        /// <summary>
        /// Key and unit are ignored here. An invalid element gives null, and otherwise true gives 1
        /// and false gives 0.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            else
            {
                return base.Value ? 1 : 0;
            }
        }

        /// <summary>
        /// Unlike ToInt32, validity is checked with the key and unit, and failure gives an empty
        /// string rather than null.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                return base.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }
}
