/*
 * Wraps a SoftHandoverInformation value as a radio link replacement event. ToString delegates to
 * the value. The exported properties forward to the value's fields, and ToContract lets the
 * value's Data build the contract for this event.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    #region information element

    public sealed partial class WcdmaRadioLinkReplacement : Event<WcdmaRadioLinkReplacement, SoftHandoverInformation>
    {
        public override String ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// A replacement exposes both codes, the one added and the one removed, read from the value
        /// on each access.
        /// </summary>
        [ExportedProperty]
        public ScramblingCode AddedScramblingCode { get { return Value.AddedScramblingCode; } }
        [ExportedProperty]
        public ScramblingCode RemovedScramblingCode { get { return Value.RemovedScramblingCode; } }
        [ExportedProperty]
        public SoftHandoverTypeValue SoftHandoverType { get { return Value.SoftHandoverType; } }
        /// <summary>
        /// Nullable, so readers must handle an absent intra-frequency event id.
        /// </summary>
        [ExportedProperty]
        public Nullable<EventIDIntraFreq> EventIdIntraFreqValue { get { return Value.EventIdIntraFreqValue; } }

        protected override InformationElementContract ToContract()
        {
            // The descriptor casts this back to ComplexEventContract, so the contract built here
            // must be of that type for the event to round-trip.
            return Value.Data.ToContract(this);
        }
    }
    
    #endregion
}
