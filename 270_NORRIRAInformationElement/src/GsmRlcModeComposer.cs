/*
 * Sends a GSM RLC mode element on every Create call, with no change check, and sends a value-less
 * element when context is lost. LatestGsmRlcMode records the last element so that
 * CreateOutOfContext fires only while it is non-null and in context.
 */
using System;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.GsmRlcMode)]
    public abstract class GsmRlcModeComposer : Composer
    {
        protected void Create(UtcTime utcTime, Int32 value)
        {
            // Assigned before Send, so the out-of-context check sees this element even if sending
            // re-enters the composer.
            LatestGsmRlcMode = new GsmRlcMode(utcTime, ProviderInstanceIdentity, value);

            Send(LatestGsmRlcMode);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmRlcMode))
            {
                LatestGsmRlcMode = new GsmRlcMode(utcTime, ProviderInstanceIdentity);

                Send(LatestGsmRlcMode);
            }
        }

        protected GsmRlcMode LatestGsmRlcMode { get; private set; }
    }
}
