/*
 * Derives a handover event type from the soft handover type of WCDMA radio link additions, and
 * reports an out-of-context value on equipment disconnect. OnActivate combines two receivers, each
 * filtered on information element identity, and each handler calls the base class's create
 * methods.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using System.Runtime.CompilerServices;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(InformationElementIdentity.WcdmaRadioLinkAddition)]
  [ComposerProducerIdentity(ProducerIdentity.Shared)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  public sealed class HandoverEventTypeComposer : NORRIRA.InformationElement.HandoverEventTypeComposer
  {
    /// <summary>
    /// Both receivers are combined with Choice, and each one routes only the information element
    /// identity it filters on to its handler.
    /// </summary>
    protected override IComposerTask OnActivate() => ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect)
    , new ComposerHandler<EquipmentDisconnect>(OnEquipmentDisconnect)), ComposerTaskBuilder.Receive<WcdmaRadioLinkAddition>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaRadioLinkAddition), new ComposerHandler<WcdmaRadioLinkAddition>(OnWcdmaRadioLinkAddition)));

    /// <summary>
    /// Returns a new instance of this composer as the default.
    /// </summary>
    protected override IComposer OnCreateDefault() => new HandoverEventTypeComposer();

    private void OnEquipmentDisconnect(EquipmentDisconnect ie) => CreateOutOfContext(ie.UtcTime);

    private void OnWcdmaRadioLinkAddition(WcdmaRadioLinkAddition ie)
    {
      // A missing or out-of-context addition yields out of context instead of an event type.
      if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        this.CreateOutOfContext(ie.UtcTime);
        return;
      }
      // Unknown, ThreeWayAdd and ThreeWayDrop map to the event type of the same name. Any soft
      // handover value without a case falls through and produces nothing.
      switch (ie.Value.SoftHandoverType)
      {
        case SoftHandoverTypeValue.Unknown:
          this.CreateIfChanged(ie.UtcTime, HandoverEventTypeValue.Unknown);
          break;
        case SoftHandoverTypeValue.ThreeWayAdd:
          this.CreateIfChanged(ie.UtcTime, HandoverEventTypeValue.ThreeWayAdd);
          break;
        case SoftHandoverTypeValue.ThreeWayDrop:
          this.CreateIfChanged(ie.UtcTime, HandoverEventTypeValue.ThreeWayDrop);
          break;
        // In-frequency softer handover has no matching event type, so it is reported as out of
        // context.
        case SoftHandoverTypeValue.InFrequencySofter:
          this.CreateOutOfContext(ie.UtcTime);
          break;
      }
    }
  }
}
