namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    #region Doc
    /// <summary>
    /// Represents a TDSCDMA HSDPA HSPDSCH Carrier to Interference-and-Noise Ratio where weakest value related to given code channel has been selected.
    /// </summary>
    /// <seealso cref="NORRIRA.Domain.Refinement.IInformationElement" />
    #endregion
    public sealed partial class TdscdmaHsPdschCiWorst : InformationElement<TdscdmaHsPdschCiWorst, Int32>
    {
        #region Overrides

        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid(key, unit) == true ? new int?(Value) : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            Int32? value = ToInt32(key, unit);

            if (value.HasValue == false)
            {
                return string.Empty;
            }

            switch (unit)
            {
                default: return value.Value.ToString(CultureInfo.InvariantCulture);
            }
        }
        #endregion Overrides
    }
}
