namespace NORRIRA.InformationElement
{
    #region Using directives

    using System;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;

    #endregion

    /// <summary>
    ///     Class generated for an instance of the specified information element
    /// </summary>
    public sealed partial class CdmaTxPower : InformationElement<CdmaTxPower, short> 
    {
        #region Public Methods

        /// <summary>
        ///     Method for converting this information element to an integer, mainly
        ///     used for graph(s) and other places where normalization is needed
        /// </summary>
        /// <param name="key">
        ///     The key to use for retrieving an information element value
        /// </param>
        /// <param name="unit">
        ///     The unit whose value to convert and return
        /// </param>
        /// <returns>
        ///     The value as given by the specified key and
        ///     unit, or <b>null</b> if there is none
        /// </returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            return !IsValid() ? null : (Nullable<int>) Value ;
        }
        /// <summary>
        ///     Method for converting this information element to a string
        /// </summary>
        /// <param name="key">
        ///     The key to use for retrieving an information element value
        /// </param>
        /// <param name="unit">
        ///     The unit whose value to convert and return
        /// </param>
        /// <returns>
        ///     The value as given by the specified key and unit, or
        ///     <see cref="string.Empty">string.Empty</see> if there
        ///     is none
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
        #endregion
    }
}
