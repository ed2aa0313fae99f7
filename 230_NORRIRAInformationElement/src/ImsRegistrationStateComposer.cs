/*
 * Base for composers that emit ImsRegistrationState elements when the registration state changes,
 * remembering the last sent element in LatestDataImsRegistrationState. CreateIfChanged sends when
 * there is no in-context element or the value differs. CreateOutOfContext sends an element without
 * a value once after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.STATE__IMS_REG)]
    public abstract class ImsRegistrationStateComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, ImsRegistrationStateValue value)
        {
            // When the helper reports no in-context element, the || skips CompareTo, so a null
            // element or one without a value is never compared. Enum CompareTo orders by
            // underlying value, and 0 means equal.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestDataImsRegistrationState) ||
                LatestDataImsRegistrationState.Value.CompareTo(value) != 0)
            {
                LatestDataImsRegistrationState = new ImsRegistrationState(utcTime, ProviderInstanceIdentity,
                    value);
                Send(LatestDataImsRegistrationState);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestDataImsRegistrationState))
            {
                LatestDataImsRegistrationState = new ImsRegistrationState(utcTime, ProviderInstanceIdentity);
                Send(LatestDataImsRegistrationState);
            }
        }

        protected ImsRegistrationState LatestDataImsRegistrationState
        {
            get;
            private set;
        }
    }
}
