/*
 * Represents an intersystem handover into LTE, built on the same IntersystemHandoverInformation
 * value as the handover away from LTE. It exposes the source technology and the duration, and it
 * passes both its text and its contract conversion through to that value.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.InformationElement
{
    public sealed partial class HandoverToEutran : Event<HandoverToEutran, IntersystemHandoverInformation>
    {
        public override string ToString()
        {
            return base.Value.ToString();
        }

        [ExportedProperty]
        public RadioTechnology SourceTechnology
        {
            get
            {
                // The source is the system the device leaves, since LTE is the target here.
                return base.Value.SourceRadioTechnology;
            }
        }

        [ExportedProperty]
        public Duration Duration
        {
            get
            {
                return base.Value.Duration;
            }
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return base.Value.Data.ToContract(this);
        }
    }
}
