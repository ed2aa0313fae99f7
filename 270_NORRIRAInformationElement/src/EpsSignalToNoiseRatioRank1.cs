namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    ///     Class generated for an instance of the specified information element
    /// </summary>
    public sealed partial class EpsSignalToNoiseRatioRank1 : InformationElement<EpsSignalToNoiseRatioRank1, double> 
    {
        #region Public Methods

        /// <summary>
        ///     Method for converting this information element to a double
        /// </summary>
        /// <param name="key">
        ///     Not used, since this is an element without a key
        /// </param>
        /// <param name="unit">
        ///     The unit whose value to convert and return
        /// </param>
        /// <returns>
        ///     The value as given by the specified key and
        ///     unit, or <b>null</b> if there is none
        /// </returns>
        public override Nullable<double> ToDouble(int key, Unit unit)
        {
            return IsValid(key,unit) ? Value : (Nullable<double>) null;
        }
        /// <summary>
        ///     Method for converting this information element to a string
        /// </summary>
        /// <param name="key">
        ///     Not used, since this is an element without a key
        /// </param>
        /// <param name="unit">
        ///     The unit whose value to convert and return
        /// </param>
        /// <returns>
        ///     The value as given by the specified key and unit, or
        ///     <see cref="string.Empty">string.Empty</see> if there
        ///     is none
        /// </returns>
        public override string ToString(int key,Unit unit)
        {
            return IsValid(key,unit) ? Value.ToString("0.00",System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion

        #region non-public

        /// <summary>
        ///     Method for converting this information element to a contract
        /// </summary>
        /// <returns>
        ///     The information element as converted to an instance of a contract
        /// </returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<double>(this, () => Value);
        }
        #endregion

    }
}
