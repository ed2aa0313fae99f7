/*
 * Wraps one GsmCarrierToInterference value and converts it to a double, a string, or a contract
 * for a requested key and unit.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceOnBcchCarrier

    public sealed partial class GsmCarrierToInterferenceOnBcchCarrier : InformationElement<GsmCarrierToInterferenceOnBcchCarrier, GsmCarrierToInterference>
    {
        #region Public Members
        #region Global
        #region Methods
        public override double? ToDouble(int key, Unit unit)
        {
            // Returns null without converting when IsValid rejects the key and unit; otherwise
            // Value converts itself into the requested unit.
            return IsValid(key, unit) ? Value.ToDouble(unit) : null;
        }
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
        #endregion

        #region Overrides
        protected override InformationElementContract ToContract()
        {
            // The contract receives the delegate, not its result, so Value is read in the Ratio
            // unit whenever the contract invokes it; Ratio and double? match the descriptor's unit
            // and ContractType.
            return new InformationElementContract<double?>(this, delegate()
            {
                return Value.ToDouble(Unit.Ratio);
            });
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
