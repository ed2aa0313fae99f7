/*
 * Composer base that emits GSM BCCH ARFCN elements and intersystem-handover-in-progress flags only
 * when they change. Each helper checks the cached latest element of its kind and, if a new one is
 * warranted, builds it with the current provider instance identity, caches it and passes it to
 * Send. Derived composers supply the time and decoded values, and the cached properties let them
 * read back what was last sent.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Both identities are declared because this one composer produces both kinds of element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmArfcnBCCH)]
    [ComposesInformationElement(InformationElementIdentity.IntersystemHandoverInProgress)]
    public abstract class GsmArfcnBcchComposer : Composer
    {
        protected GsmArfcnBcch LatestGsmArfcnBcch { get; private set; }

        protected IntersystemHandoverInProgress LatestIntersystemHandoverInProgress { get; private set; }

        protected void CreateIfChanged(UtcTime utcTime, GsmArfcn value)
        {
            // A new element is sent when none was sent yet, when the last one is out of context,
            // or when the channel number differs; an equal value that is still in context is
            // suppressed.
            if (this.LatestGsmArfcnBcch == null || !this.LatestGsmArfcnBcch.InContext
                || this.LatestGsmArfcnBcch.Value != value)
            {
                this.Create(utcTime, value);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestGsmArfcnBcch != null && this.LatestGsmArfcnBcch.InContext)
            {
                this.LatestGsmArfcnBcch = new GsmArfcnBcch(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestGsmArfcnBcch);
            }
        }

        protected void CreateIntersystemHandoverInProgressIfChanged(
            UtcTime utcTime, bool value)
        {
            if (this.LatestIntersystemHandoverInProgress == null
                || !this.LatestIntersystemHandoverInProgress.InContext
                || this.LatestIntersystemHandoverInProgress.Value.CompareTo(value) != 0)
            {
                this.CreateIntersystemHandoverInProgress(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, GsmArfcn value)
        {
            this.LatestGsmArfcnBcch = new GsmArfcnBcch(
                utcTime, this.ProviderInstanceIdentity, value.Clone());
            this.Send(this.LatestGsmArfcnBcch);
        }

        private void CreateIntersystemHandoverInProgress(
            UtcTime utcTime, bool value)
        {
            this.LatestIntersystemHandoverInProgress = new IntersystemHandoverInProgress(
                utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestIntersystemHandoverInProgress);
        }
    }
}
