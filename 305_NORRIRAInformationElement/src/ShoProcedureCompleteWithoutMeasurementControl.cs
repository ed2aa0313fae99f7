/*
 * Holds a WCDMA radio link type as the value of the ShoProcedureCompleteWithoutMeasurementControl
 * event and exports it as RadioLinkType. It prints the link type through StringValue and stores
 * its integer cast in an EventContract<int>.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Misc;

namespace NORRIRA.InformationElement
{
    public sealed partial class ShoProcedureCompleteWithoutMeasurementControl : Event<ShoProcedureCompleteWithoutMeasurementControl, WcdmaRadioLinkType>
    {
        [ExportedProperty]
        public WcdmaRadioLinkType RadioLinkType
        {
            get { return Value; }
        }
    
        public override string ToString()
        {
            return Value.StringValue();
        }
    #region Contract
    
        /// <summary>
        /// The descriptor's FromContract casts the contract back to EventContract&lt;int&gt;, so
        /// this contract type must stay in step with it.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }
    #endregion
    
    }
}
