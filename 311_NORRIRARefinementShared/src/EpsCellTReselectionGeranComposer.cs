/*
 * Tracks the cell's GERAN reselection timer from three inputs that are merged into one task: SIB7
 * messages, RadioTechnology elements and EquipmentDisconnect elements. A decoded SIB7 that carries
 * t_ReselectionGERAN passes its T_Reselection value, with the message time, to CreateIfChanged.
 * The other two inputs can only mark the value out of context at their own timestamps. The class
 * keeps no state of its own, and the attributes declare the same three inputs the task receives.
 */
namespace NORRIRA.Refinement.Shared
{
  using Composer;
  using DataModel;
  using Decoder.Messages.L3Eps;
  using NORRIRA.InformationElement;
  using IdentityRepository;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(MessageIdentity.EpsSib7)]
  [ComposerProducerIdentity(ProducerIdentity.NrComposer)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public sealed class EpsCellTReselectionGeranComposer : NORRIRA.InformationElement.EpsCellTReselectionGeranComposer
  {
    /// <summary>
    /// Each Receive filters by message or element identity before its handler runs, so a handler
    /// only sees the input it names.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EpsSystemInformationBlock7>(msg => msg.IsMessage(MessageIdentity.EpsSib7), OnEpsSystemInformationBlock7),
        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
    }
    /// <summary>
    /// Returns a new instance of this sealed type rather than the base type.
    /// </summary>
    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      return new EpsCellTReselectionGeranComposer();
    }

    private void OnEpsSystemInformationBlock7(EpsSystemInformationBlock7 msg)
    {
      // All three checks must hold. A failed decode, or a SIB7 without t_ReselectionGERAN, leaves
      // the current value unchanged rather than marking it out of context.
      if (msg.TryDecodeMessage() && (msg.Sib7 != null) && (msg.Sib7.t_ReselectionGERAN != null))
      {
        CreateIfChanged(msg.UtcTime, msg.Sib7.t_ReselectionGERAN.T_Reselection);
      }
    }

    private void OnRadioTechnologyChange(RadioTechnology ie)
    {
      // An out-of-context element always marks the timer out of context. An in-context element
      // does so too, unless its value is the Lte identity.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // An in-context Lte element does nothing, so the value from the last SIB7 stays.
        if (ie.Value != IdentityRepository.RadioTechnology.Lte)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // A disconnect marks the value out of context whatever the element holds.
      CreateOutOfContext(ie.UtcTime);
    }
  }
}
