/*
 * Holds an HTTP browser document size as a FileSize and turns it into a number or text in a
 * requested unit. Both conversions are gated by IsValid on the key and unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HttpBrowserDocumentSize : InformationElement<HttpBrowserDocumentSize, FileSize>
    {
        /// <summary>
        /// Returns null for a rejected key or unit, keeping "no value" apart from a size of zero.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// An empty string marks a rejected key or unit; otherwise FileSize formats itself in the
        /// unit.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }
    }
}
