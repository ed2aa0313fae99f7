namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    /// Information Element representing the value of property EPS-DRX-Inactivity-Timer.
    /// </summary>
    public sealed partial class EpsDrxInactivityTimer : InformationElement<EpsDrxInactivityTimer, int>
    {
        #region Public Methods

        /// <summary>
        /// <see cref="InformationElement.ToInt32(int, Unit)"/>
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)this.Value : null;
        }

        /// <summary>
        /// <see cref="InformationElement.ToString(int, Unit)" />
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? this.Value.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
