/*
 * Serves as a base for composers that report whitelist transitions as events. Each protected
 * helper builds one of six enter or exit events for GSM, LTE or WCDMA cells. It stamps the event
 * with the given UTC time and this composer's ProviderInstanceIdentity, then hands it to Send.
 * Derived classes decide which helper to call and when. The helpers hold no state of their own, so
 * calls can come in any order.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Each of the six attributes names the description identity carried by one of the six event
    /// descriptors built by the helpers below, one identity per event type.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIebEnterWhitelist)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIeiExitLte)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIeiExitGsm)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIeiExitWcdmaWhitelist)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIeiEnterExcluding)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.WlPaStatIeiEnterExcludeWcdma)]
    abstract public class EnterOrExitWhiteListComposer : Composer
    {
        /// <summary>
        /// The eventInfo string becomes the event's Value, and that text later comes back from
        /// ToString and goes out in its EventContract&lt;string&gt;.
        /// </summary>
        protected void CreateExitGsmCellWhiteList(UtcTime utcTime, string eventInfo)
        {
            Send(new ExitGsmCellWhiteList(utcTime, this.ProviderInstanceIdentity, eventInfo));
        }
        /// <summary>
        /// Reports entry into a GSM whitelist; the matching exit is CreateExitGsmCellWhiteList
        /// above.
        /// </summary>
        protected void CreateEnterGsmCellWhiteList(UtcTime utcTime, string eventInfo)
        {
            Send(new EnterGsmCellWhiteList(utcTime, this.ProviderInstanceIdentity, eventInfo));
        }

        /// <summary>
        /// Reports that an LTE cell has left the whitelist, carrying the same time and identity
        /// stamping as the GSM helpers.
        /// </summary>
        protected void CreateExitLteCellWhiteList(UtcTime utcTime, String eventInfo)
        {
            Send(new ExitLteCellWhiteList(utcTime, ProviderInstanceIdentity, eventInfo));
        }

        /// <summary>
        /// Counterpart of CreateExitLteCellWhiteList for entry.
        /// </summary>
        protected void CreateEnterLteCellWhiteList(UtcTime utcTime, String eventInfo)
        {
            Send(new EnterLteCellWhiteList(utcTime, ProviderInstanceIdentity, eventInfo));
        }

        /// <summary>
        /// Reports that a WCDMA cell has left the whitelist.
        /// </summary>
        protected void CreateExitWcdmaCellWhiteList(UtcTime utcTime, String eventInfo)
        {
            Send(new ExitWcdmaCellWhiteList(utcTime, ProviderInstanceIdentity, eventInfo));
        }

        /// <summary>
        /// Counterpart of CreateExitWcdmaCellWhiteList for entry; eventInfo is passed through
        /// unchanged.
        /// </summary>
        protected void CreateEnterWcdmaCellWhiteList(UtcTime utcTime, String eventInfo)
        {
            Send(new EnterWcdmaCellWhiteList(utcTime, ProviderInstanceIdentity, eventInfo));
        }
    }
}
