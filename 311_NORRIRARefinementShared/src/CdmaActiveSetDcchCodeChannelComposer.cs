/*
 * Routes equipment-disconnect, radio-technology and EV-DO revision elements through a choice task
 * to private handlers, and each handler may call the base class's CreateOutOfContext with the
 * element's timestamp. The last radio-technology and EV-DO revision elements received are kept and
 * exposed read-only to subclasses. The combined task is exposed as the protected BaseComposerTask
 * for derived composers to use.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// These three dependency attributes name the same identities that BaseComposerTask receives.
  /// </summary>
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.EvdoRevision)]
  public abstract class CdmaActiveSetDcchCodeChannelComposer : NORRIRA.InformationElement.CdmaActiveSetDcchCodeChannelComposer
  {
    protected CdmaActiveSetDcchCodeChannelComposer( )
      : base( )
    { }

    protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
    {
      get
      {
        // Each Receive pairs a predicate on the element identity with its handler, and the builder
        // is called again on every read of this property.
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
      // A disconnect calls CreateOutOfContext unconditionally and changes no stored state.
      base.CreateOutOfContext( ie.UtcTime );
    }

    private void OnRadioTechnology( RadioTechnology ie )
    {
      // Only a non-null, valid element whose value is not CDMA1x makes the call: CDMA1x leaves the
      // context alone, and a null or invalid element also skips it.
      if (
        NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA1x
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Stored even when null or invalid, so LatestRadioTechnology is the last element received,
      // not the last valid one.
      this.LatestRadioTechnology = ie;
    }

    private void OnEvdoRevision( EvdoRevision ie )
    {
      // Unlike OnRadioTechnology, the value is ignored here, and any element that fails the
      // null-and-validity check triggers the call.
      if (
        !NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie )
        )
      {
        base.CreateOutOfContext( ie.UtcTime );
      }

      // Stored whether or not the check passed.
      this.LatestEvdoRevision = ie;
    }

  }
}
