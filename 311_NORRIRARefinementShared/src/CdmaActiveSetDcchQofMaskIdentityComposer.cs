/*
 * Keeps CDMA context for a derived active-set composer: equipment-disconnect, radio-technology and
 * EV-DO revision elements go through a choice task to private handlers, and each handler may call
 * the base class's CreateOutOfContext with the element's timestamp. The latest radio-technology
 * and EV-DO revision elements are stored, and subclasses can read them but not set them. The task
 * itself is available to derived composers through the protected BaseComposerTask.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// The identities declared here match the three Receive cases in BaseComposerTask.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.EvdoRevision)]
  public abstract class CdmaActiveSetDcchQofMaskIdentityComposer : NORRIRA.InformationElement.CdmaActiveSetDcchQofMaskIdentityComposer
  {
    protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
    {
      get
      {
        // Each branch has a predicate that checks the element identity and a handler to call; the
        // builder runs again on every read of the property.
        return ComposerTaskBuilder.Choice
          (
          ComposerTaskBuilder.Receive<EquipmentDisconnect>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ),
          OnEquipmentDisconnect
          ),
          ComposerTaskBuilder.Receive<RadioTechnology>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.RadioTechnology ),
          OnRadioTechnology
          ),
          ComposerTaskBuilder.Receive<EvdoRevision>
          (
          ie => ie.IsInformationElement( InformationElementIdentity.EvdoRevision ),
          OnEvdoRevision
          )
          );
      }
    }

    private RadioTechnology latestRadioTechnology;
    protected RadioTechnology LatestRadioTechnology
    {
      get { return this.latestRadioTechnology; }
      private set { this.latestRadioTechnology = value; }
    }

    private EvdoRevision latestEvdoRevision;
    protected EvdoRevision LatestEvdoRevision
    {
      get { return this.latestEvdoRevision; }
      private set { this.latestEvdoRevision = value; }
    }

    private void OnEquipmentDisconnect( EquipmentDisconnect ie )
    {
      // Every disconnect makes the call, and neither stored element is touched.
      base.CreateOutOfContext( ie.UtcTime );
    }

    private void OnRadioTechnology( RadioTechnology ie )
    {
      // The call needs both a non-null, valid element and a value other than CDMA1x, so a CDMA1x
      // element or an invalid one passes through without it.
      if (
        NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Assigned regardless of the check, so the property may hold a null or invalid element.
      this.LatestRadioTechnology = ie;
    }

    private void OnEvdoRevision( EvdoRevision ie )
    {
      // Here the value plays no part, and failing the null-and-validity check alone triggers the
      // call.
      if (
        !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Assigned after the check, whatever its outcome.
      this.LatestEvdoRevision = ie;
    }

    protected CdmaActiveSetDcchQofMaskIdentityComposer( )
      : base( )
    { }

  }
}
