namespace NORRIRA.InformationElement
{
    #region Using directives

    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    ///     Class generated for an instance of the specified information element
    /// </summary>
    public sealed partial class DataMode : InformationElementInt<DataMode, DataModeValue>
    {
        /// <summary>
        ///     Converted item to integer
        /// </summary>
        /// <param name="value">item value</param>
        /// <param name="unit">item's unit</param>
        /// <returns>Int if convertable else null</returns>
        protected override int? ItemToInt32(DataModeValue value, DataModel.Unit unit)
        {
            return (int)value;
        }
        /// <summary>
        ///     Converted item to string
        /// </summary>
        /// <param name="value">item value</param>
        /// <param name="unit">item's unit</param>
        /// <returns>String if convertable else string.Empty</returns>
        protected override string ItemToString(DataModeValue value, DataModel.Unit unit)
        {
            return ExtendsDataModeValue.StringValue(value);
        }
    }
}
