namespace NORRIRA.InformationElement
{
    #region Using Directives

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    /// Information Element representing the value of property EPS-DRX-Enabled.
    /// </summary>
    public sealed partial class EpsDrxEnabled : InformationElement<EpsDrxEnabled, bool>
    {
        #region Public Methods

        /// <summary>
        /// <see cref="InformationElement.ToInt32(int, Unit)"/>
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)(this.Value ? 1 : 0) : null;
        }

        /// <summary>
        /// <see cref="InformationElement.ToString(int, Unit)" />
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? ConvertToString(this.Value) : string.Empty;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Converts the value to string.
        /// </summary>
        /// <param name="enabled">if set to <c>true</c> it is enabled; otherwise disabled.</param>
        /// <returns>A string representing the value.</returns>
        private static string ConvertToString(bool enabled)
        {
            return enabled ? "enabled" : "disabled";
        }

        #endregion
    }
}
