/*
 * Base class for composers that emit CellReselectionFromUtran events. Create takes a timestamp and
 * a CellReselectionInformation, adds this composer's ProviderInstanceIdentity, builds the event
 * and passes it to Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility.Event.CellReselection;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElementAttribute(InformationElementIdentity.CellReselectionFromUtran)]
    public abstract class CellReselectionFromUtranComposer
        : Composer
    {
        #region Methods
        protected void Create(UtcTime utcTime, CellReselectionInformation value)
        {
            Send(new CellReselectionFromUtran(utcTime, ProviderInstanceIdentity, value));
        }
        #endregion //Methods
    } //class CellReselectionFromUtranComposer
} // namespace NORRIRA.InformationElement
