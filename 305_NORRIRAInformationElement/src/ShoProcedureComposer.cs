/*
 * Gives derived composers two helpers, one for each completion event. Each builds its event from a
 * time and a WCDMA radio link type, adds this composer's ProviderInstanceIdentity, and passes it
 * to Send. The two attributes name the same two identities.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ShoProcedureComplete)]
    [ComposesInformationElement(InformationElementIdentity.ShoProcedureCompleteWithoutMeasurementControl)]
    public abstract class ShoProcedureComposer : Composer
    {
    
        protected void CreateShoProcedureComplete(UtcTime utcTime, WcdmaRadioLinkType value)
        {
            Send(new ShoProcedureComplete(utcTime, ProviderInstanceIdentity, value));
        }
    
        /// <summary>
        /// Takes the same inputs as the helper above and builds a different event type, so callers
        /// choose the event by choosing the helper.
        /// </summary>
        protected void CreateShoProcedureCompleteWithoutMeasurementControl(UtcTime utcTime, WcdmaRadioLinkType value)
        {
            Send(new ShoProcedureCompleteWithoutMeasurementControl(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
