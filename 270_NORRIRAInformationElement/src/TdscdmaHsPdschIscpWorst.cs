namespace NORRIRA.InformationElement
{
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    #region Doc
    /// <summary>
    /// Represents a TDSCDMA HSDPA HSPDSCH Received Signal Code Power where weakest value related to given carrier has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    public sealed partial class TdscdmaHsPdschIscpWorst : InformationElement<TdscdmaHsPdschIscpWorst, ReceivedSignalCodePower>
    {
        #region Overrides

        public override bool IsValid(int key, Unit unit)
        {
            // Requires both that the element is in context and that the power value is valid; the
            // key and unit are not used.
            return InContext == true ? Value.IsValid : false;
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) == true ? Value.ToDouble(unit) : default(double?);
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid(key, unit) == true)
            {
                double? value = Value.ToDouble(unit);

                if (value.HasValue == false)
                {
                    return string.Empty;
                }

                switch (unit)
                {
                    // One default branch covers every unit, formatting with invariant culture so
                    // -95.5 becomes "-95.5" in any locale.
                    default: return value.Value.ToString(CultureInfo.InvariantCulture);
                }
            }

            return string.Empty;
        }
        #endregion Overrides
    }
}
