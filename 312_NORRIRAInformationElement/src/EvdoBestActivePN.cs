namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Best active PN, reported from best serving sector
    /// </summary>
    public sealed partial class EvdoBestActivePN : InformationElement<EvdoBestActivePN, ReadOnlyCollection<int?>>
    {
        /// <summary>
        /// Returns a nullable 32-bit integer equal to the IE value.
        /// </summary>
        /// <param name="key">The EvdoBestActivePN DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned 32-bit integer to be in.</param>
        /// <returns>A nullable 32-bit integer.</returns>
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (IsValid(key, unit))
            {
                return this.Value[key];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a string equal to the IE value.
        /// </summary>
        /// <param name="key">The EvdoBestActivePN DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned string to be in.</param>
        /// <returns>A string.</returns>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            int? pnOffset = ToInt32(key, unit);
            return pnOffset.ToString();
        }
    }
}
