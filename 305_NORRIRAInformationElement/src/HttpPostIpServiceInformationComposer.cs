/*
 * Composes HTTP POST IP service setup time and access failure information elements, each in three
 * variants (plain, method A, method B). Every creator builds its element with the composer's
 * ProviderInstanceIdentity, records it in a private Latest property and then passes it to Send.
 * Setup time creators pack the duration, KPI method, session identity and time-based flag into a
 * new IpServiceSetupTimeValue. Access failure creators forward the given
 * NotReceivedTriggerAndSessionIdentity unchanged. The creators share no state with one another, so
 * derived composers may call them in any order.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceSetupTime)]
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceAccessFailure)]
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceSetupTimeMethodA)]
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceAccessFailureMethodA)]
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceSetupTimeMethodB)]
    [ComposesInformationElementAttribute(InformationElementIdentity.HttpPostIpServiceAccessFailureMethodB)]
    public abstract class HttpPostIpServiceInformationComposer : Composer
    {
        /// <summary>
        /// Takes a method argument even for the variant without a method suffix; the argument is
        /// stored inside the IpServiceSetupTimeValue and exported through the event's Method
        /// property.
        /// </summary>
        protected void CreateHttpPostIpServiceSetupTime(UtcTime utcTime, Duration value, KpiMethodValue method,
            int sessionIdentity, bool isTimeBasedMeasurement)
        {

            LatestHttpPostIpServiceSetupTime = new HttpPostIPServiceSetupTime(utcTime,
                ProviderInstanceIdentity,
                new IpServiceSetupTimeValue(value, method, sessionIdentity, isTimeBasedMeasurement));

            Send(LatestHttpPostIpServiceSetupTime);
        }

        /// <summary>
        /// Follows the same pattern as the setup time creators, but the caller builds the value;
        /// this method adds only the time and the provider identity.
        /// </summary>
        protected void CreateHttpPostIpServiceAccessFailure(UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {

            LatestHttpPostIpServiceAccessFailure = new HttpPostIPServiceAccessFailure(utcTime,
                ProviderInstanceIdentity, value);

            Send(LatestHttpPostIpServiceAccessFailure);
        }

        /// <summary>
        /// Identical to the plain setup time creator except for the event type it produces and the
        /// Latest property it updates.
        /// </summary>
        protected void CreateHttpPostIpServiceSetupTimeMethodA(UtcTime utcTime, Duration value,
            KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
        {
            LatestHttpPostIpServiceSetupTimeMethodA = new HttpPostIPServiceSetupTimeMethodA(
                utcTime, ProviderInstanceIdentity, new IpServiceSetupTimeValue(value,
                    method, sessionIdentity, isTimeBasedMeasurement));

            Send(LatestHttpPostIpServiceSetupTimeMethodA);
        }

        protected void CreateHttpPostIpServiceAccessFailureMethodA(UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {
            LatestHttpPostIpServiceAccessFailureMethodA = new HttpPostIPServiceAccessFailureMethodA(
                utcTime, ProviderInstanceIdentity, value);


            Send(LatestHttpPostIpServiceAccessFailureMethodA);
        }

        protected void CreateHttpPostIpServiceSetupTimeMethodB(UtcTime utcTime, Duration value,
            KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
        {
            LatestHttpPostIpServiceSetupTimeMethodB = new HttpPostIPServiceSetupTimeMethodB(
                            utcTime, ProviderInstanceIdentity, new IpServiceSetupTimeValue(value,
                                method, sessionIdentity, isTimeBasedMeasurement));

            Send(LatestHttpPostIpServiceSetupTimeMethodB);
        }

        protected void CreateHttpPostIpServiceAccessFailureMethodB(UtcTime utcTime,
            NotReceivedTriggerAndSessionIdentity value)
        {
            LatestHttpPostIpServiceAccessFailureMethodB = new HttpPostIPServiceAccessFailureMethodB(
                            utcTime, ProviderInstanceIdentity, value);
            Send(LatestHttpPostIpServiceAccessFailureMethodB);
        }

        /// <summary>
        /// Private and written only by the creators above, so derived classes can't read these,
        /// unlike the protected Latest properties of the data rate composer. Each holds the last
        /// element of its kind that was sent, or null before the first.
        /// </summary>
        private HttpPostIPServiceSetupTime LatestHttpPostIpServiceSetupTime { get; set; }

        private HttpPostIPServiceAccessFailure LatestHttpPostIpServiceAccessFailure { get; set; }

        private HttpPostIPServiceSetupTimeMethodA LatestHttpPostIpServiceSetupTimeMethodA { get; set; }

        private HttpPostIPServiceAccessFailureMethodA LatestHttpPostIpServiceAccessFailureMethodA
        {
            get; set;
        }

        private HttpPostIPServiceSetupTimeMethodB LatestHttpPostIpServiceSetupTimeMethodB { get; set; }

        private HttpPostIPServiceAccessFailureMethodB LatestHttpPostIpServiceAccessFailureMethodB
        {
            get; set;
        }
    }
}
