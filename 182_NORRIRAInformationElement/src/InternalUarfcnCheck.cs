namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;


    #endregion Using Directives

    /// <summary>
    /// This class implements a UarfcnCheck InformationElement, that contains the Uarfcn for a serving cell.
    /// </summary>
    /// <remarks>
    /// For the check to pass the positioning engine plugin needs be to be compatible with the uarfcn.
    /// </remarks>
    public sealed partial class InternalUarfcnCheck : InternalInformationElement<InternalUarfcnCheck, int>
    {
        #region Methods

        /// <see cref="InformationElement.ToInt32"/>
        public override int? ToInt32(int key, Unit unit)
        {
            // Value is returned only when IsValid accepts the key and unit. Otherwise the result
            // is null, and ToString turns that into an empty string.
            if (this.IsValid(key, unit))
                return base.Value;

            return null;
        }

        /// <see cref="InformationElement.ToString"/>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32(key, unit);
            if (value.HasValue == false)
                return string.Empty;

            // Invariant culture keeps the text the same on every machine locale, for example "-12"
            // and never a locale-specific minus sign.
            return value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
        #endregion Methods

    }
}
