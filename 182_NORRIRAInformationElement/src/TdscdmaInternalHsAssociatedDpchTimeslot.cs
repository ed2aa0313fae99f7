/*
 * Exposes an integer value that is only reported while in context. IsValid ties validity to
 * InContext, ToInt32 yields the stored value or null, and ToString formats that result or returns
 * an empty string when there is none.
 */
namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;


    #endregion Using Directives

    /// <summary>
    /// This class implements a TdscdmaInternalHsAssociatedDpchTimeslot InformationElement, that contains the time slot for the HS-PDSCH associated DPCH.
    /// </summary>
    public sealed partial class TdscdmaInternalHsAssociatedDpchTimeslot : InternalInformationElement<TdscdmaInternalHsAssociatedDpchTimeslot, int>
    {
        #region Methods

        /// <see cref="InformationElement.IsValid"/>
        public override bool IsValid(int key, Unit unit)
        {
            // Key and unit are ignored here; validity depends only on whether the element is in
            // context.
            return this.InContext;
        }

        /// <see cref="InformationElement.ToInt32"/>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit) == false)
                return null;

            return base.Value;
        }

        /// <see cref="InformationElement.ToString"/>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32();
            if (value.HasValue == false)
                return string.Empty;

            // Invariant culture keeps the text independent of the machine's locale settings.
            return value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion Methods

    }
}
