namespace NORRIRA.InformationElement
{
    #region Using Directives

    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    #endregion

    /// <summary>
    /// Information Element representing the value of property EPS-DRX-Cycle-Type.
    /// </summary>
    public sealed partial class EpsDrxCycleType : InformationElement<EpsDrxCycleType, EpsDrxCycleTypeValue>
    {
        #region Public Methods

        /// <summary>
        /// <see cref = "InformationElement.ToString(int, Unit)" />
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            return this.IsValid(key, unit) ? ExtendsEpsDrxCycleTypeValue.StringValue(this.Value) : string.Empty;
        }

        #endregion
    }
}
