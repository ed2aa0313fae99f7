namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The GSM serving cell C1 value exposed as an IE.
    /// </summary>
    public sealed partial class GsmServingC1 : InformationElement<GsmServingC1, short>
    {
        /// <summary>
        /// Gets a value indicating whether the instance of this information element has a valid value.
        /// </summary>
        /// <param name="key">
        /// The DIMENSION index.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public override bool IsValid(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!base.IsValid(key, unit) || base.Value == short.MinValue)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a nullable 32-bit integer equal to the IE value.
        /// </summary>
        /// <param name="key">The GsmServingC1 DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned 32-bit integer to be in.</param>
        /// <returns>A nullable 32-bit integer.</returns>
        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (this.IsValid())
            {
                return (int)this.Value;
            }
            else
            {
                return (int?)null;
            }
        }

        /// <summary>
        /// Returns a string equal to the IE value.
        /// </summary>
        /// <param name="key">The GsmServingC1 DIMENSION index.</param>
        /// <param name="unit">The unit of measurement the client expects the returned string to be in.</param>
        /// <returns>A string.</returns>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!this.IsValid())
            {
                return string.Empty;
            }

            short value = this.Value;
            return value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
