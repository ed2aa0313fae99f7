/*
 * Converts the int value of an EpsENodeBAntennaCount element to an int, to invariant-culture text,
 * or to an InformationElementContract. The int and text forms give null or an empty string when
 * IsValid fails.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     <para>Represents <see cref="EpsENodeBAntennaCountIdentity">EpsENodeBAntennaCount</see>.</para>
    /// </summary>
    public sealed partial class EpsENodeBAntennaCount : InformationElement<EpsENodeBAntennaCount, int>
    {
        public override int? ToInt32(int key, Unit unit)
        {
            // default(int?) is null, so an invalid key or unit gives no number.
            return IsValid(key, unit) ? Value : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        protected override InformationElementContract ToContract()
        {
            // The lambda captures this and reads Value each time it is invoked, not when the
            // contract is built.
            return new InformationElementContract<int>(this, () => Value);
        }
    }
}
