using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using UtcTime = NORRIRA.DataModel.UtcTime;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents CDMA Rx State which allows to identify when a mobile is transmitting data.
    /// </summary>
    public sealed partial class CdmaRxState : InformationElement<CdmaRxState, int>
    {
        #region Public Methods

        /// <summary>
        /// Return the value as an integer.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override int? ToInt32(int key, Unit unit)
        {
            return IsValid()
                ? new int?(Value)
                : null;
        }

        /// <summary>
        /// Returns a text representation of the value.
        /// </summary>
        /// <param name="key">Instance key</param>
        /// <param name="unit">Unit</param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
