/*
 * Base for composers that emit handover-related events. Each Create method puts a timestamp, this
 * composer's own ProviderInstanceIdentity and, where the event type has one, a payload into a new
 * event object, then hands it straight to Send. The class keeps no state of its own, so the
 * methods are independent of each other and nothing here checks their order, for example that a
 * failure follows a start. Derived composers decide when an event happened and which method to
 * call.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility.Event.Handover;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    // Thirty identities are declared here, one for each Create method below; keep the attributes
    // and the methods in step when adding an event type.
    [ComposesInformationElement(InformationElementIdentity.Handover)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFailure)]
    [ComposesInformationElement(InformationElementIdentity.CellChangeOrderFromUtran)]
    [ComposesInformationElement(InformationElementIdentity.CellChangeOrderFromUtranFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromGan)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromGanFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromUtran)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromUtranFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverIntracell)]
    [ComposesInformationElement(InformationElementIdentity.HandoverIntracellFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToGan)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToGanFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToUtran)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToUtranFailure)]
    [ComposesInformationElement(InformationElementIdentity.MissingGsmNeighborGsmSymmetry)]
    [ComposesInformationElement(InformationElementIdentity.RoveInToGan)]
    [ComposesInformationElement(InformationElementIdentity.RoveInToGanFailure)]
    [ComposesInformationElement(InformationElementIdentity.RoveInToGanRedirect)]
    [ComposesInformationElement(InformationElementIdentity.RoveOutFromGan)]
    [ComposesInformationElement(InformationElementIdentity.RoveOutFromGanFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromEutran)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromEutranFailure)]
    [ComposesInformationElement(InformationElementIdentity.HandoverFromEutranAttempt)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToEutran)]
    [ComposesInformationElement(InformationElementIdentity.HandoverToEutranFailure)]
    [ComposesInformationElement(InformationElementIdentity.EutranHandoverStart)]
    [ComposesInformationElement(InformationElementIdentity.EutranIntraFrequencyHandover)]
    [ComposesInformationElement(InformationElementIdentity.EutranInterFrequencyHandover)]
    [ComposesInformationElement(InformationElementIdentity.EutranIntraFrequencyHandoverFailure)]
    [ComposesInformationElement(InformationElementIdentity.EutranInterFrequencyHandoverFailure)]
    public abstract class HandoverEventComposer : Composer
    {
        /// <summary>
        /// The caller supplies only the time and the payload; the provider identity always comes
        /// from this composer, never from the caller.
        /// </summary>
        protected void CreateHandover(UtcTime utcTime, HandoverInformation value)
        {
            Send(new Handover(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Failure payloads differ by event: this method and the CellChangeOrderFromUtran,
        /// HandoverToGan and RoveInToGan failures take a HandoverFailureInformation, while the
        /// other failure methods take none.
        /// </summary>
        protected void CreateHandoverFailure(UtcTime utcTime, HandoverFailureInformation value)
        {
            Send(new HandoverFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Has no payload, so the event records only that it happened, at what time and from which
        /// provider.
        /// </summary>
        protected void CreateCellChangeOrderFromUtran(UtcTime utcTime)
        {
            Send(new CellChangeOrderFromUtran(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateCellChangeOrderFromUtranFailure(UtcTime utcTime, HandoverFailureInformation value)
        {
            Send(new CellChangeOrderFromUtranFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// The resulting value-less event matches HandoverFromGanDescriptor, which rebuilds it from
        /// the time and the provider identity alone.
        /// </summary>
        protected void CreateHandoverFromGan(UtcTime utcTime)
        {
            Send(new HandoverFromGan(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Unlike CreateHandoverToGanFailure, this takes no failure information, so the event
        /// carries no reason.
        /// </summary>
        protected void CreateHandoverFromGanFailure(UtcTime utcTime)
        {
            Send(new HandoverFromGanFailure(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateHandoverFromUtran(UtcTime utcTime)
        {
            Send(new HandoverFromUtran(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Value-less, like the other Utran and intracell failure methods.
        /// </summary>
        protected void CreateHandoverFromUtranFailure(UtcTime utcTime)
        {
            Send(new HandoverFromUtranFailure(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateHandoverIntracell(UtcTime utcTime)
        {
            Send(new HandoverIntracell(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateHandoverIntracellFailure(UtcTime utcTime)
        {
            Send(new HandoverIntracellFailure(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// A successful handover to GAN carries no payload, although its failure counterpart does.
        /// </summary>
        protected void CreateHandoverToGan(UtcTime utcTime)
        {
            Send(new HandoverToGan(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateHandoverToGanFailure(UtcTime utcTime, HandoverFailureInformation value)
        {
            Send(new HandoverToGanFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Value-less; the matching failure method below also takes no payload.
        /// </summary>
        protected void CreateHandoverToUtran(UtcTime utcTime)
        {
            Send(new HandoverToUtran(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateHandoverToUtranFailure(UtcTime utcTime)
        {
            Send(new HandoverToUtranFailure(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// The symmetry payload is passed straight to the event constructor; this method adds only
        /// the time and the provider identity.
        /// </summary>
        protected void CreateMissingGsmNeighborGsmSymmetry(UtcTime utcTime, MissingNeighborGsmSymmetryInformation value)
        {
            Send(new MissingGsmNeighborGsmSymmetry(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateRoveInToGan(UtcTime utcTime)
        {
            Send(new RoveInToGan(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Rove-in failure is one of the four failure events that carry a
        /// HandoverFailureInformation.
        /// </summary>
        protected void CreateRoveInToGanFailure(UtcTime utcTime, HandoverFailureInformation value)
        {
            Send(new RoveInToGanFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// A redirect is recorded without a payload, as a separate outcome next to rove-in success
        /// and failure.
        /// </summary>
        protected void CreateRoveInToGanRedirect(UtcTime utcTime)
        {
            Send(new RoveInToGanRedirect(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Rove-out success and failure both carry no payload.
        /// </summary>
        protected void CreateRoveOutFromGan(UtcTime utcTime)
        {
            Send(new RoveOutFromGan(utcTime, this.ProviderInstanceIdentity));
        }

        protected void CreateRoveOutFromGanFailure(UtcTime utcTime)
        {
            Send(new RoveOutFromGanFailure(utcTime, this.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Inter-system events take IntersystemHandoverInformation on success and
        /// IntersystemHandoverFailureInformation on failure, in both the from-EUTRAN and the
        /// to-EUTRAN direction.
        /// </summary>
        protected void CreateHandoverFromEutran(UtcTime utcTime, IntersystemHandoverInformation value)
        {
            Send(new HandoverFromEutran(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateHandoverFromEutranFailure(UtcTime utcTime, IntersystemHandoverFailureInformation value)
        {
            Send(new HandoverFromEutranFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// The attempt records only a RadioTechnology value, not a full information object.
        /// </summary>
        protected void CreateHandoverFromEutranAttempt(UtcTime utcTime, RadioTechnology value)
        {
            Send(new HandoverFromEutranAttempt(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Takes the same payload type as CreateHandoverFromEutran; only the direction differs.
        /// </summary>
        protected void CreateHandoverToEutran(UtcTime utcTime, IntersystemHandoverInformation value)
        {
            Send(new HandoverToEutran(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateHandoverToEutranFailure(UtcTime utcTime, IntersystemHandoverFailureInformation value)
        {
            Send(new HandoverToEutranFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// This method and the four below all take the same EutranHandoverInfo type, whether start,
        /// success or failure, intra- or inter-frequency.
        /// </summary>
        protected void CreateEutranHandoverStart(UtcTime utcTime, EutranHandoverInfo value)
        {
            Send(new EutranHandoverStart(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranIntraFrequencyHandover(UtcTime utcTime, EutranHandoverInfo value)
        {
            Send(new EutranIntraFrequencyHandover(utcTime, this.ProviderInstanceIdentity, value));

        }

        /// <summary>
        /// The event type alone tells intra- from inter-frequency apart; the payload type is the
        /// same.
        /// </summary>
        protected void CreateEutranInterFrequencyHandover(UtcTime utcTime, EutranHandoverInfo value)
        {
            Send(new EutranInterFrequencyHandover(utcTime, this.ProviderInstanceIdentity, value));
        }

        protected void CreateEutranIntraFrequencyHandoverFailure(UtcTime utcTime, EutranHandoverInfo value)
        {
            Send(new EutranIntraFrequencyHandoverFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// Like every method here it returns nothing, so a caller cannot learn from this method
        /// whether sending succeeded.
        /// </summary>
        protected void CreateEutranInterFrequencyHandoverFailure(UtcTime utcTime, EutranHandoverInfo value)
        {
            Send(new EutranInterFrequencyHandoverFailure(utcTime, this.ProviderInstanceIdentity, value));
        }

    }
}
