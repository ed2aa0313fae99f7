/*
 * Base class for composers that emit cell reselections. A subclass passes a timestamp and a
 * CellReselectionInformation to Create. Create wraps them with this composer's
 * ProviderInstanceIdentity in a CellReselection event and hands that event to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.CellReselection)]
    public abstract class CellReselectionComposer
        : Composer
    {
        #region Methods
        protected void Create(UtcTime utcTime, CellReselectionInformation value)
        {
            Send(new CellReselection(utcTime, ProviderInstanceIdentity, value));
        }
        #endregion //Methods
    } //class CellReselectionComposer
} // namespace NORRIRA.InformationElement
