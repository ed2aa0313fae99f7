namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    #endregion Using Directives

    /// <summary>
    /// This class implements a Utran Rnti InformationElement, that contains the Rnti used towards a serving cell with a Utran radio access technology.
    /// </summary>
    public sealed partial class InternalUtranRnti : InternalInformationElement<InternalUtranRnti, int>
    {
        #region Methods

        /// <see cref="InformationElement.IsValid"/>
        public override bool IsValid(int key, Unit unit)
        {
            // Validity depends only on InContext, and key and unit are ignored. An element made
            // with no value is never valid.
            return this.InContext;
        }

        /// <see cref="InformationElement.ToInt32"/>
        public override int? ToInt32(int key, Unit unit)
        {
            // An out-of-context element yields null here instead of its Value.
            if (this.IsValid(key, unit) == false)
                return null;

            return this.Value;
        }

        /// <see cref="InformationElement.ToString"/>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32();
            if (value.HasValue == false)
                return string.Empty;

            return value.Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion Methods

    }
}
