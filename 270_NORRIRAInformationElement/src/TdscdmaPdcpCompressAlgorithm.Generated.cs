/*
 * Formats a PDCP compression algorithm element, whose value is an RfcCompressType, as text.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class TdscdmaPdcpCompressAlgorithm : InformationElement<TdscdmaPdcpCompressAlgorithm, RfcCompressType> /*information-element-header-block-end*/
    {
        /// <summary>
        /// The key and unit are ignored and only the parameterless validity check applies. An
        /// invalid element gives an empty string, and a valid one gives the value's own ToString.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            /*information-element-to-string-key-unit-block-start*/
            return IsValid() ? Value.ToString() : string.Empty/*information-element-to-string-key-unit-block-end*/;
        }
    }
}
