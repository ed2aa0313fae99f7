/*
 * Builds and emits PDCH utilization and downlink coding scheme usage information elements for
 * derived composers. Each element kind has a value method, which stages a new element built from
 * the given time, ProviderInstanceIdentity and values, and an out-of-context method, which stages
 * a valueless element only when the last sent element of that kind reports InContext. Staged
 * elements wait in private ToSend properties until the OnFinalCompose2 override sends each
 * non-null one in a fixed order, records it as the Latest of its kind and then clears all staging.
 * Derived code therefore stages during a round and relies on OnFinalCompose2 to flush. The Latest
 * properties outlive each round and decide later out-of-context staging.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    // These attributes declare the fifteen element identities this class stages and sends, one for
    // each ToSend and Latest pair below; the ComposerDependency line names PdchMeasurementReport
    // as the message it depends on. Adding a new element kind means adding an attribute here, a
    // value method and an out-of-context method, a ToSend and a Latest property, a branch in
    // OnFinalCompose2 and a line in ClearAllToSendVariables.
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationControlUplink)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOwnDataUplink)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationFreeDataUplink)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationControlDownlink)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOtherDataDownlink)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOwnDataDownlink)]

    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationControlUplinkTotal)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOwnDataUplinkTotal)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationFreeDataUplinkTotal)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationControlDownlinkTotal)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOtherDataDownlinkTotal)]
    [ComposesInformationElement(InformationElementIdentity.PdchUtilizationOwnDataDownlinkTotal)]

    [ComposesInformationElement(InformationElementIdentity.CodingSchemeDownlinkUsageOwnData)]
    [ComposesInformationElement(InformationElementIdentity.CodingSchemeDownlinkUsageOwnDataAllTimeslots)]
    [ComposesInformationElement(InformationElementIdentity.CodingSchemeDownlinkUsageTotalAllTimeslots)]

    [ComposerDependency(MessageIdentity.PdchMeasurementReport)]
    public abstract class PdchUtilizationComposer : Composer
    {
        #region Common members

        // Stages a control uplink element holding the given collection of percentages. Nothing is
        // sent yet: OnFinalCompose2 sends it. A second call in the same round replaces the element
        // staged by the first, so only the last one is sent.
        protected void CreatePdchUtilizationControlUplink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            PdchUtilizationControlUplinkToSend = new PdchUtilizationControlUplink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // The staged slot is cleared first, so this call also cancels any valued element staged
        // earlier in the round. A valueless element is staged only if one was sent before and that
        // one reports InContext. For example, at start-up Latest is null, so nothing is staged and
        // no out-of-context element goes out before a valued one has been sent. If the valueless
        // element does not report InContext, repeated calls stage nothing, and the change is
        // reported once.
        protected void CreatePdchUtilizationControlUplinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationControlUplinkToSend = null;

            if (this.LatestPdchUtilizationControlUplink != null && this.LatestPdchUtilizationControlUplink.InContext)
            {
                this.PdchUtilizationControlUplinkToSend = new PdchUtilizationControlUplink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Assigned only in OnFinalCompose2, at the moment the staged element is sent, so it holds
        // the last element handed to Send, whether valued or valueless. The private setter lets
        // derived classes read it but not replace it.
        protected PdchUtilizationControlUplink LatestPdchUtilizationControlUplink { get; private set; }

        // Same staging as the control uplink method, for own-data uplink; the element waits in its
        // ToSend slot until the flush.
        protected void CreatePdchUtilizationOwnDataUplink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.PdchUtilizationOwnDataUplinkToSend = new PdchUtilizationOwnDataUplink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Clears the staged own-data uplink element, then stages a valueless one only when the
        // last sent own-data uplink element exists and reports InContext.
        protected void CreatePdchUtilizationOwnDataUplinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOwnDataUplinkToSend = null;

            if (this.LatestPdchUtilizationOwnDataUplink != null && this.LatestPdchUtilizationOwnDataUplink.InContext)
            {
                this.PdchUtilizationOwnDataUplinkToSend = new PdchUtilizationOwnDataUplink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last own-data uplink element sent; it drives the InContext check above and stays set
        // across rounds.
        protected PdchUtilizationOwnDataUplink LatestPdchUtilizationOwnDataUplink { get; private set; }

        // Stages the free-data uplink element built from the given percentages; a later call in
        // the same round replaces it.
        protected void CreatePdchUtilizationFreeDataUplink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.PdchUtilizationFreeDataUplinkToSend = new PdchUtilizationFreeDataUplink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Same clear-then-check order as the other out-of-context methods. Clearing first means a
        // valued element staged earlier in this round is never sent.
        protected void CreatePdchUtilizationFreeDataUplinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationFreeDataUplinkToSend = null;

            if (this.LatestPdchUtilizationFreeDataUplink != null && this.LatestPdchUtilizationFreeDataUplink.InContext)
            {
                this.PdchUtilizationFreeDataUplinkToSend = new PdchUtilizationFreeDataUplink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last free-data uplink element sent; stays null until the first flush that sends one.
        protected PdchUtilizationFreeDataUplink LatestPdchUtilizationFreeDataUplink { get; private set; }

        // Stages the control downlink element for the next flush.
        protected void CreatePdchUtilizationControlDownlink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.PdchUtilizationControlDownlinkToSend = new PdchUtilizationControlDownlink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless control downlink element only if the previously sent one reports
        // InContext; otherwise the slot stays null and nothing of this kind is sent.
        protected void CreatePdchUtilizationControlDownlinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationControlDownlinkToSend = null;

            if (this.LatestPdchUtilizationControlDownlink != null && this.LatestPdchUtilizationControlDownlink.InContext)
            {
                this.PdchUtilizationControlDownlinkToSend = new PdchUtilizationControlDownlink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last control downlink element sent, read by the out-of-context check.
        protected PdchUtilizationControlDownlink LatestPdchUtilizationControlDownlink { get; private set; }

        // Stages the other-data downlink element; unlike the uplink side, the downlink has
        // other-data and no free-data kind.
        protected void CreatePdchUtilizationOtherDataDownlink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.PdchUtilizationOtherDataDownlinkToSend = new PdchUtilizationOtherDataDownlink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Clear-then-check like the others: no earlier element, or one not in context, leaves the
        // slot null.
        protected void CreatePdchUtilizationOtherDataDownlinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOtherDataDownlinkToSend = null;

            if (this.LatestPdchUtilizationOtherDataDownlink != null && this.LatestPdchUtilizationOtherDataDownlink.InContext)
            {
                this.PdchUtilizationOtherDataDownlinkToSend = new PdchUtilizationOtherDataDownlink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last other-data downlink element sent.
        protected PdchUtilizationOtherDataDownlink LatestPdchUtilizationOtherDataDownlink { get; private set; }

        // Stages the own-data downlink element built from the given percentages.
        protected void CreatePdchUtilizationOwnDataDownlink(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.PdchUtilizationOwnDataDownlinkToSend = new PdchUtilizationOwnDataDownlink(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless own-data downlink element only after an in-context one has been sent.
        protected void CreatePdchUtilizationOwnDataDownlinkOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOwnDataDownlinkToSend = null;

            if (this.LatestPdchUtilizationOwnDataDownlink != null && this.LatestPdchUtilizationOwnDataDownlink.InContext)
            {
                this.PdchUtilizationOwnDataDownlinkToSend = new PdchUtilizationOwnDataDownlink(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last own-data downlink element sent; it persists until a later flush replaces it.
        protected PdchUtilizationOwnDataDownlink LatestPdchUtilizationOwnDataDownlink { get; private set; }

        // The Total kinds take a single PercentageValue, not a collection, but are staged and
        // flushed the same way as the collection-based kinds above.
        protected void CreatePdchUtilizationControlUplinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationControlUplinkTotalToSend = new PdchUtilizationControlUplinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Out-of-context handling for the control uplink total is independent of the
        // per-collection control uplink element: each kind checks only its own Latest.
        protected void CreatePdchUtilizationControlUplinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationControlUplinkTotalToSend = null;

            if (this.LatestPdchUtilizationControlUplinkTotal != null && this.LatestPdchUtilizationControlUplinkTotal.InContext)
            {
                this.PdchUtilizationControlUplinkTotalToSend = new PdchUtilizationControlUplinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last control uplink total element sent.
        protected PdchUtilizationControlUplinkTotal LatestPdchUtilizationControlUplinkTotal { get; private set; }

        // Stages the own-data uplink total from one percentage value.
        protected void CreatePdchUtilizationOwnDataUplinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationOwnDataUplinkTotalToSend = new PdchUtilizationOwnDataUplinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless own-data uplink total only when the last one sent reports InContext.
        protected void CreatePdchUtilizationOwnDataUplinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOwnDataUplinkTotalToSend = null;

            if (this.LatestPdchUtilizationOwnDataUplinkTotal != null && this.LatestPdchUtilizationOwnDataUplinkTotal.InContext)
            {
                this.PdchUtilizationOwnDataUplinkTotalToSend = new PdchUtilizationOwnDataUplinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last own-data uplink total element sent.
        protected PdchUtilizationOwnDataUplinkTotal LatestPdchUtilizationOwnDataUplinkTotal { get; private set; }

        // Stages the free-data uplink total from one percentage value.
        protected void CreatePdchUtilizationFreeDataUplinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationFreeDataUplinkTotalToSend = new PdchUtilizationFreeDataUplinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Clears, then conditionally stages, a valueless free-data uplink total.
        protected void CreatePdchUtilizationFreeDataUplinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationFreeDataUplinkTotalToSend = null;

            if (this.LatestPdchUtilizationFreeDataUplinkTotal != null && this.LatestPdchUtilizationFreeDataUplinkTotal.InContext)
            {
                this.PdchUtilizationFreeDataUplinkTotalToSend = new PdchUtilizationFreeDataUplinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last free-data uplink total element sent.
        protected PdchUtilizationFreeDataUplinkTotal LatestPdchUtilizationFreeDataUplinkTotal { get; private set; }

        // Stages the control downlink total from one percentage value.
        protected void CreatePdchUtilizationControlDownlinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationControlDownlinkTotalToSend = new PdchUtilizationControlDownlinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Same conditional valueless staging for the control downlink total.
        protected void CreatePdchUtilizationControlDownlinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationControlDownlinkTotalToSend = null;

            if (this.LatestPdchUtilizationControlDownlinkTotal != null && this.LatestPdchUtilizationControlDownlinkTotal.InContext)
            {
                this.PdchUtilizationControlDownlinkTotalToSend = new PdchUtilizationControlDownlinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last control downlink total element sent.
        protected PdchUtilizationControlDownlinkTotal LatestPdchUtilizationControlDownlinkTotal { get; private set; }

        // Stages the other-data downlink total from one percentage value.
        protected void CreatePdchUtilizationOtherDataDownlinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationOtherDataDownlinkTotalToSend = new PdchUtilizationOtherDataDownlinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless other-data downlink total only after an in-context one.
        protected void CreatePdchUtilizationOtherDataDownlinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOtherDataDownlinkTotalToSend = null;

            if (this.LatestPdchUtilizationOtherDataDownlinkTotal != null && this.LatestPdchUtilizationOtherDataDownlinkTotal.InContext)
            {
                this.PdchUtilizationOtherDataDownlinkTotalToSend = new PdchUtilizationOtherDataDownlinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last other-data downlink total element sent.
        protected PdchUtilizationOtherDataDownlinkTotal LatestPdchUtilizationOtherDataDownlinkTotal { get; private set; }

        // Stages the own-data downlink total from one percentage value.
        protected void CreatePdchUtilizationOwnDataDownlinkTotal(UtcTime utcTime, PercentageValue value)
        {
            this.PdchUtilizationOwnDataDownlinkTotalToSend = new PdchUtilizationOwnDataDownlinkTotal(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Clears the slot and stages a valueless own-data downlink total only if the last sent one
        // reports InContext.
        protected void CreatePdchUtilizationOwnDataDownlinkTotalOutOfContext(UtcTime utcTime)
        {
            this.PdchUtilizationOwnDataDownlinkTotalToSend = null;

            if (this.LatestPdchUtilizationOwnDataDownlinkTotal != null && this.LatestPdchUtilizationOwnDataDownlinkTotal.InContext)
            {
                this.PdchUtilizationOwnDataDownlinkTotalToSend = new PdchUtilizationOwnDataDownlinkTotal(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last own-data downlink total element sent.
        protected PdchUtilizationOwnDataDownlinkTotal LatestPdchUtilizationOwnDataDownlinkTotal { get; private set; }

        #endregion

        #region GPRS members

        // Unlike the other kinds, this one takes a dictionary of percentages keyed by an int
        // rather than a collection; the dictionary is passed to the element constructor as it is.
        protected void CreateCodingSchemeDownlinkUsageOwnData(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            this.CodingSchemeDownlinkUsageOwnDataToSend = new CodingSchemeDownlinkUsageOwnData(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless own-data coding scheme element only when the last one sent exists and
        // reports InContext.
        protected void CreateCodingSchemeDownlinkUsageOwnDataOutOfContext(UtcTime utcTime)
        {
            this.CodingSchemeDownlinkUsageOwnDataToSend = null;

            if (this.LatestCodingSchemeDownlinkUsageOwnData != null && this.LatestCodingSchemeDownlinkUsageOwnData.InContext)
            {
                this.CodingSchemeDownlinkUsageOwnDataToSend = new CodingSchemeDownlinkUsageOwnData(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last own-data coding scheme element sent.
        protected CodingSchemeDownlinkUsageOwnData LatestCodingSchemeDownlinkUsageOwnData { get; private set; }

        // Stages the all-timeslots own-data coding scheme element from a collection of
        // percentages.
        protected void CreateCodingSchemeDownlinkUsageOwnDataAllTimeslots(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend = new CodingSchemeDownlinkUsageOwnDataAllTimeslots(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Clear-then-check staging of the valueless all-timeslots own-data element.
        protected void CreateCodingSchemeDownlinkUsageOwnDataAllTimeslotsOutOfContext(UtcTime utcTime)
        {
            this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend = null;

            if (this.LatestCodingSchemeDownlinkUsageOwnDataAllTimeslots != null && this.LatestCodingSchemeDownlinkUsageOwnDataAllTimeslots.InContext)
            {
                this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend = new CodingSchemeDownlinkUsageOwnDataAllTimeslots(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last all-timeslots own-data coding scheme element sent.
        protected CodingSchemeDownlinkUsageOwnDataAllTimeslots LatestCodingSchemeDownlinkUsageOwnDataAllTimeslots { get; private set; }

        // Stages the all-timeslots total coding scheme element from a collection of percentages.
        protected void CreateCodingSchemeDownlinkUsageTotalAllTimeslots(UtcTime utcTime, ReadOnlyCollection<PercentageValue> value)
        {
            this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend = new CodingSchemeDownlinkUsageTotalAllTimeslots(utcTime, this.ProviderInstanceIdentity, value);
        }

        // Stages a valueless all-timeslots total element only after an in-context one has been
        // sent.
        protected void CreateCodingSchemeDownlinkUsageTotalAllTimeslotsOutOfContext(UtcTime utcTime)
        {
            this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend = null;

            if (this.LatestCodingSchemeDownlinkUsageTotalAllTimeslots != null && this.LatestCodingSchemeDownlinkUsageTotalAllTimeslots.InContext)
            {
                this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend = new CodingSchemeDownlinkUsageTotalAllTimeslots(utcTime, this.ProviderInstanceIdentity);
            }
        }

        // Last all-timeslots total coding scheme element sent.
        protected CodingSchemeDownlinkUsageTotalAllTimeslots LatestCodingSchemeDownlinkUsageTotalAllTimeslots { get; private set; }

        #endregion

        // Flushes the round: each non-null staged element is stored as Latest and then sent, in
        // the order of the declarations above, and kinds left null are skipped without touching
        // their Latest. Latest is assigned before Send, so if Send throws, Latest already points
        // at that element and the clearing below is not reached.
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Each block follows the same pattern: record, then send. The recorded Latest is what
            // the next out-of-context call checks.
            if (this.PdchUtilizationControlUplinkToSend != null)
            {
                this.LatestPdchUtilizationControlUplink = this.PdchUtilizationControlUplinkToSend;
                this.Send(this.LatestPdchUtilizationControlUplink);
            }
            if (this.PdchUtilizationOwnDataUplinkToSend != null)
            {
                this.LatestPdchUtilizationOwnDataUplink = this.PdchUtilizationOwnDataUplinkToSend;
                this.Send(this.LatestPdchUtilizationOwnDataUplink);
            }
            if (this.PdchUtilizationFreeDataUplinkToSend != null)
            {
                this.LatestPdchUtilizationFreeDataUplink = this.PdchUtilizationFreeDataUplinkToSend;
                this.Send(this.LatestPdchUtilizationFreeDataUplink);
            }
            if (this.PdchUtilizationControlDownlinkToSend != null)
            {
                this.LatestPdchUtilizationControlDownlink = this.PdchUtilizationControlDownlinkToSend;
                this.Send(this.LatestPdchUtilizationControlDownlink);
            }
            if (this.PdchUtilizationOtherDataDownlinkToSend != null)
            {
                this.LatestPdchUtilizationOtherDataDownlink = this.PdchUtilizationOtherDataDownlinkToSend;
                this.Send(this.LatestPdchUtilizationOtherDataDownlink);
            }
            if (this.PdchUtilizationOwnDataDownlinkToSend != null)
            {
                this.LatestPdchUtilizationOwnDataDownlink = this.PdchUtilizationOwnDataDownlinkToSend;
                this.Send(this.LatestPdchUtilizationOwnDataDownlink);
            }
            // Total kinds are sent after all six per-collection kinds.
            if (this.PdchUtilizationControlUplinkTotalToSend != null)
            {
                this.LatestPdchUtilizationControlUplinkTotal = this.PdchUtilizationControlUplinkTotalToSend;
                this.Send(this.LatestPdchUtilizationControlUplinkTotal);
            }
            if (this.PdchUtilizationOwnDataUplinkTotalToSend != null)
            {
                this.LatestPdchUtilizationOwnDataUplinkTotal = this.PdchUtilizationOwnDataUplinkTotalToSend;
                this.Send(this.LatestPdchUtilizationOwnDataUplinkTotal);
            }
            if (this.PdchUtilizationFreeDataUplinkTotalToSend != null)
            {
                this.LatestPdchUtilizationFreeDataUplinkTotal = this.PdchUtilizationFreeDataUplinkTotalToSend;
                this.Send(this.LatestPdchUtilizationFreeDataUplinkTotal);
            }
            if (this.PdchUtilizationControlDownlinkTotalToSend != null)
            {
                this.LatestPdchUtilizationControlDownlinkTotal = this.PdchUtilizationControlDownlinkTotalToSend;
                this.Send(this.LatestPdchUtilizationControlDownlinkTotal);
            }
            if (this.PdchUtilizationOtherDataDownlinkTotalToSend != null)
            {
                this.LatestPdchUtilizationOtherDataDownlinkTotal = this.PdchUtilizationOtherDataDownlinkTotalToSend;
                this.Send(this.LatestPdchUtilizationOtherDataDownlinkTotal);
            }
            if (this.PdchUtilizationOwnDataDownlinkTotalToSend != null)
            {
                this.LatestPdchUtilizationOwnDataDownlinkTotal = this.PdchUtilizationOwnDataDownlinkTotalToSend;
                this.Send(this.LatestPdchUtilizationOwnDataDownlinkTotal);
            }
            // Coding scheme kinds are sent last.
            if (this.CodingSchemeDownlinkUsageOwnDataToSend != null)
            {
                this.LatestCodingSchemeDownlinkUsageOwnData = this.CodingSchemeDownlinkUsageOwnDataToSend;
                this.Send(this.LatestCodingSchemeDownlinkUsageOwnData);
            }
            if (this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend != null)
            {
                this.LatestCodingSchemeDownlinkUsageOwnDataAllTimeslots = this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend;
                this.Send(this.LatestCodingSchemeDownlinkUsageOwnDataAllTimeslots);
            }
            if (this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend != null)
            {
                this.LatestCodingSchemeDownlinkUsageTotalAllTimeslots = this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend;
                this.Send(this.LatestCodingSchemeDownlinkUsageTotalAllTimeslots);
            }

            // Resets every slot so that each staged element is sent only once. If a kind is not
            // staged in the next round, nothing of that kind is sent, and its Latest keeps the
            // older element.
            this.ClearAllToSendVariables();
        }

        // Staging slots, one for each element kind: null means nothing to send this round. They
        // are private, so derived classes fill them only through the value and out-of-context
        // methods.
        private PdchUtilizationControlUplink PdchUtilizationControlUplinkToSend { get; set; }

        private PdchUtilizationOwnDataUplink PdchUtilizationOwnDataUplinkToSend { get; set; }

        private PdchUtilizationFreeDataUplink PdchUtilizationFreeDataUplinkToSend { get; set; }

        private PdchUtilizationControlDownlink PdchUtilizationControlDownlinkToSend { get; set; }

        private PdchUtilizationOtherDataDownlink PdchUtilizationOtherDataDownlinkToSend { get; set; }

        private PdchUtilizationOwnDataDownlink PdchUtilizationOwnDataDownlinkToSend { get; set; }

        // Staging slots for the six Total kinds, each holding an element built from a single
        // percentage value.
        private PdchUtilizationControlUplinkTotal PdchUtilizationControlUplinkTotalToSend { get; set; }

        private PdchUtilizationOwnDataUplinkTotal PdchUtilizationOwnDataUplinkTotalToSend { get; set; }

        private PdchUtilizationFreeDataUplinkTotal PdchUtilizationFreeDataUplinkTotalToSend { get; set; }

        private PdchUtilizationControlDownlinkTotal PdchUtilizationControlDownlinkTotalToSend { get; set; }

        private PdchUtilizationOtherDataDownlinkTotal PdchUtilizationOtherDataDownlinkTotalToSend { get; set; }

        private PdchUtilizationOwnDataDownlinkTotal PdchUtilizationOwnDataDownlinkTotalToSend { get; set; }

        // Staging slots for the three coding scheme kinds.
        private CodingSchemeDownlinkUsageOwnData CodingSchemeDownlinkUsageOwnDataToSend { get; set; }

        private CodingSchemeDownlinkUsageOwnDataAllTimeslots CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend { get; set; }

        private CodingSchemeDownlinkUsageTotalAllTimeslots CodingSchemeDownlinkUsageTotalAllTimeslotsToSend { get; set; }

        // Must list every ToSend property. A slot left out would stay set after a flush and be
        // sent again in every later round.
        private void ClearAllToSendVariables()
        {
            this.PdchUtilizationControlUplinkToSend = null;
            this.PdchUtilizationOwnDataUplinkToSend = null;
            this.PdchUtilizationFreeDataUplinkToSend = null;
            this.PdchUtilizationControlDownlinkToSend = null;
            this.PdchUtilizationOtherDataDownlinkToSend = null;
            this.PdchUtilizationOwnDataDownlinkToSend = null;
            this.PdchUtilizationControlUplinkTotalToSend = null;
            this.PdchUtilizationOwnDataUplinkTotalToSend = null;
            this.PdchUtilizationFreeDataUplinkTotalToSend = null;
            this.PdchUtilizationControlDownlinkTotalToSend = null;
            this.PdchUtilizationOtherDataDownlinkTotalToSend = null;
            this.PdchUtilizationOwnDataDownlinkTotalToSend = null;
            this.CodingSchemeDownlinkUsageOwnDataToSend = null;
            this.CodingSchemeDownlinkUsageOwnDataAllTimeslotsToSend = null;
            this.CodingSchemeDownlinkUsageTotalAllTimeslotsToSend = null;
        }
    }
}
