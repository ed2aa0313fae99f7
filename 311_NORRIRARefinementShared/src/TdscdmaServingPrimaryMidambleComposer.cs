/*
 * Abstract base for the TD-SCDMA serving primary midamble composer that supplies only the shared
 * disconnect handling, where an equipment disconnect marks the value out of context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared {
  [ComposerDependency(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement)]
  public abstract class TdscdmaServingPrimaryMidambleComposer : NORRIRA.InformationElement.TdscdmaServingPrimaryMidambleComposer {
    #region Protected
    
    /// <summary>
    /// This task receives only the disconnect element, and nothing in this class produces a
    /// midamble value.
    /// </summary>
    protected virtual IComposerTask SharedComposerTask {
      get {
        return ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.ServingCellIdentityShortProtocolInformationElement), OnEquipmentDisconnect);
      }
    }
    private void OnEquipmentDisconnect(EquipmentDisconnect ie) {
      base.CreateOutOfContext(ie.UtcTime);
    }
    #endregion
  }
}
