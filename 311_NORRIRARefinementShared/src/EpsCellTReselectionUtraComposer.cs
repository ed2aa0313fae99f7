/*
 * Mirrors the GERAN timer composer for UTRA, using SIB6 instead of SIB7. Decoded SIB6 messages
 * that carry t_ReselectionUTRA feed T_Reselection to CreateIfChanged with the message time.
 * RadioTechnology and EquipmentDisconnect elements only mark the value out of context. Nothing is
 * stored in this class, so each input is handled on its own.
 */
namespace NORRIRA.Refinement.Shared
{
  using Composer;
  using DataModel;
  using Decoder.Messages.L3Eps;
  using NORRIRA.InformationElement;
  using IdentityRepository;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  [ComposerProducerIdentity(ProducerIdentity.NrComposer)]
  [ComposerDependency(MessageIdentity.EpsSib6)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public sealed class EpsCellTReselectionUtraComposer : NORRIRA.InformationElement.EpsCellTReselectionUtraComposer
  {
    protected override IComposerTask OnActivate()
    {
      // Choice joins the three filtered receives, so whichever input arrives is sent to its own
      // handler.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<EpsSystemInformationBlock6>(msg => msg.IsMessage(MessageIdentity.EpsSib6), OnEpsSystemInformationBlock6),
        ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
        ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
    }

    protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
    {
      // Builds a new instance of this sealed type.
      return new EpsCellTReselectionUtraComposer();
    }

    private void OnEpsSystemInformationBlock6(EpsSystemInformationBlock6 msg)
    {
      // If decoding fails or t_ReselectionUTRA is absent, the message is ignored. The value is not
      // marked out of context.
      if ((msg.TryDecodeMessage()) && (msg.Sib6 != null) && (msg.Sib6.t_ReselectionUTRA != null))
      {
        CreateIfChanged(msg.UtcTime, msg.Sib6.t_ReselectionUTRA.T_Reselection);
      }
    }

    private void OnRadioTechnologyChange(RadioTechnology ie)
    {
      // An out-of-context element always marks the timer out of context. An in-context element
      // does so too, unless its value is the Lte identity.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        // Lte in context keeps the timer value from the last SIB6.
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
      // Any disconnect element marks the value out of context.
      CreateOutOfContext(ie.UtcTime);
    }
  }
}
