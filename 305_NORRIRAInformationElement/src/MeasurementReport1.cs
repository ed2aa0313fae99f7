/*
 * Holds an intra-frequency event ID as the event value and exports it as EventId. Its integer cast
 * goes into an EventContract<int>, which MeasurementReport1Descriptor.FromContract reads back.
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
    public sealed partial class MeasurementReport1 : Event<MeasurementReport1, EventIDIntraFreq>
    {
        [ExportedProperty]
        public EventIDIntraFreq EventId
        {
            get { return Value; }
        }
    
        /// <summary>
        /// The text form comes from StringValue on the stored value, not from the integer that is
        /// written to the contract.
        /// </summary>
        public override string ToString()
        {
            return Value.StringValue();
        }
    
    #region Contract
    
        /// <summary>
        /// The lambda casts Value to int, so the contract type matches the EventContract&lt;int&gt;
        /// cast in the descriptor.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<int>(this, () => (int)Value);
        }
    #endregion
    
    }
}
