/*
 * Exposes an EpsRankIndication element's Byte value as a nullable Int32 or as invariant-culture
 * text, based only on whether the element is in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using DataModel = NORRIRA.DataModel;
    using Refinement = NORRIRA.Refinement.InformationElement;


    public sealed partial class EpsRankIndication : Refinement.InformationElement<EpsRankIndication, Byte>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // Checks only InContext and ignores the key and unit. The Byte value widens to int
            // implicitly.
            if (this.InContext)
            {
                return this.Value;
            }
            else
            {
                return null;
            }
        }

        public override string ToString(int key, Unit unit)
        {
            int? value;

            // The text is built from ToInt32, so it follows the same InContext rule. For example,
            // a rank of 2 gives "2", and an out-of-context element gives an empty string.
            if ((value = this.ToInt32(key, unit)).HasValue)
            {
                return value.Value.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                return String.Empty;
            }
        }
    }
}
