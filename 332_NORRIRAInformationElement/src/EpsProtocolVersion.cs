/*
 * Converts an LTE protocol version value to text through ExtendsLteProtocolVersion.StringValue, or
 * returns an empty string when the element is not valid for the key and unit.
 */
using Int32 = System.Int32;
using String = System.String;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    ///     Information element EPS ProtocolVersion
    /// </summary>
    public sealed partial class EpsProtocolVersion :
        InformationElement<EpsProtocolVersion, LteProtocolVersion>
    {
        /// <inheritdoc select="summary" />
        public override String ToString(Int32 key, Unit unit)
        {
            // Starting from the empty string supplies the fallback without an else branch.
            var str = String.Empty;

            if (IsValid(key, unit))
            {
                str = ExtendsLteProtocolVersion.StringValue(Value);
            }

            return str;
        }
    }
}
