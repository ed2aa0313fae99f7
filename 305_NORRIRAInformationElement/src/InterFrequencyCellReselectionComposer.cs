/*
 * Base class for composers that emit InterFrequencyCellReselection events. Create takes a
 * timestamp and a CellReselectionInformation, adds this composer's ProviderInstanceIdentity,
 * builds the event and hands it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;


namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.InterFrequencyCellReselection)]
    public abstract class InterFrequencyCellReselectionComposer
        : Composer
    {
        #region Methods
        protected void Create(UtcTime utcTime, CellReselectionInformation value)
        {
            Send(new InterFrequencyCellReselection(utcTime, ProviderInstanceIdentity, value));
        }
        #endregion //Methods
    } //class InterFrequencyCellReselectionComposer
} // namespace NORRIRA.InformationElement
