namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    #endregion

    /// <summary>
    /// Information Element representing the value of property EPS-DRX-ANR-Enabled.
    /// </summary>
    public sealed partial class EpsDrxAnrEnabled : InformationElement<EpsDrxAnrEnabled, bool>
    {
        #region Public Methods

        /// <summary>
        /// Returns an int matching the instance of the information element. If it is not possible to match the
        /// information element with a key and unit combination (which is usually the case), null is returned.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="unit">The physical unit of the value.</param>
        /// <returns>
        /// The Nullable{System.Int32} instance, or null if this is not possible.
        /// </returns>
        /// <remarks>
        /// This method provide more of the Narrow part of the Narrow and Read approach
        /// </remarks>
        public override int? ToInt32(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? (int?)(this.Value ? 1 : 0) : null;
        }


        /// <summary>
        /// <see cref="InformationElement.ToString(int, Unit)"/>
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
        /// <param name="enabled">if set to <c>true</c> it is enabled; otherwise not enabled.</param>
        /// <returns>A string representing the value.</returns>
        private static string ConvertToString(bool enabled)
        {
            return enabled ? "enabled" : "disabled";
        }

        #endregion
    }
}
