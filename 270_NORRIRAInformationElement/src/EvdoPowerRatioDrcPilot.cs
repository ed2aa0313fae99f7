namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Represents power ratio DRC pilot of EVDO.
    /// </summary>
    public sealed partial class EvdoPowerRatioDrcPilot : InformationElement<EvdoPowerRatioDrcPilot, short>
    {
        /// <summary>
        /// Converts the value to its integral representation with specified unit.
        /// <para>
        /// Use this method to convert value to specified unit.
        /// </para>
        /// <para>
        /// The information element is not expected to override this method, in this case the unit is effectively ignored and
        /// the property <see cref="InformationElement{T, U}.Value"/> returned instead.
        /// </para>
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The integral representation.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return null;
            }

            return this.Value;
        }

        /// <summary>
        /// Converts the value to its string representation with specified unit.
        /// <para>
        /// Use this method to convert value to specified unit.
        /// </para>
        /// <para>
        /// The information element is not expected to override this method, in this case the unit is effectively ignored and the
        /// value of property <see cref="InformationElement{T, U}.Value"/> converted to string.
        /// </para>
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The unit.</param>
        /// <returns>The string representation.</returns>
        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            return this.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
