using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class is used to compose the eutran rrc connection release redirected event with redirect information and event result.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedAttempt)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedSuccess)]
    [ComposesInformationElement(InformationElementIdentity.EutranRrcConnectionReleaseRedirectedFailure)]
    public abstract class EutranRrcConnectionReleaseRedirectedComposer : Composer
    {
        /// <summary>
        /// This method is used to create the eutran rrc connection release redirected attempt event.
        /// </summary>
        /// <param name="utcTime">Utc time value.</param>
        /// <param name="value">The value of rrc connection release attempt.</param>
        protected void CreateEutranRrcConnectionReleaseRedirected(UtcTime utcTime, EutranRrcConnectionReleaseInformation value)
        {
            Send(new EutranRrcConnectionReleaseRedirectedAttempt(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// This method is used to create the eutran rrc connection release redirected success event.
        /// </summary>
        /// <param name="utcTime">Utc time value.</param>
        /// <param name="value">The value of rrc connection release result success.</param>
        protected void CreateEutranRrcConnectionReleaseRedirectedSuccess(UtcTime utcTime, EutranRrcConnectionReleaseRedirectResultInformation value)
        {
            Send(new EutranRrcConnectionReleaseRedirectedSuccess(utcTime, ProviderInstanceIdentity, value));
        }

        /// <summary>
        /// This method is used to create the eutran rrc connection release redirected failure event.
        /// </summary>
        /// <param name="utcTime">Utc time value.</param>
        protected void CreateEutranRrcConnectionReleaseRedirectedFailure(UtcTime utcTime)
        {
            Send(new EutranRrcConnectionReleaseRedirectedFailure(utcTime, ProviderInstanceIdentity));
        }
    }
}
