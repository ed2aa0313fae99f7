/*
 * Derives downlink and uplink modulation values from incoming information elements. Activation
 * sets up a choice of five element receivers. A valid coding scheme element maps straight to a
 * modulation value. Mode and GSM channel mode elements are cached in fields and drive a
 * circuit-switched derivation, which applies while no coding scheme is in context. A radio
 * technology that is invalid or not GSM marks both directions out of context. The handlers share
 * the cached fields, so each result depends on which elements arrived earlier.
 */
namespace NORRIRA.Refinement.Shared.ServingChannel
{
  using NORRIRA.Business;
  using NORRIRA.InformationElement;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Refinement.Composer;

  [ComposerProducerIdentity(ProducerIdentity.Sample)]
  [ComposerDependency(InformationElementIdentity.CodingSchemeDownlink)]
  [ComposerDependency(InformationElementIdentity.CodingSchemeUplink)]
  [ComposerDependency(InformationElementIdentity.GsmChannelMode)]
  [ComposerDependency(InformationElementIdentity.Mode)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  public sealed class ModulationComposer : NORRIRA.InformationElement.ModulationComposer
  {
    /// <summary>
    /// Latest element of each kind, null until its first arrival; the circuit-switched update
    /// methods read these.
    /// </summary>
    private Mode                  currentMode;
    private GsmChannelMode        currentChannelMode;
    private CodingSchemeDownlink  currentCodingSchemeDownlink;
    private CodingSchemeUplink    currentCodingSchemeUplink;

    protected override IComposerTask OnActivate()
    {
      // Each incoming element goes to the receiver whose predicate matches its information element
      // identity.
      return ComposerTaskBuilder.Choice(
        ComposerTaskBuilder.Receive<CodingSchemeDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.CodingSchemeDownlink), OnCodingSchemeDownlink),
        ComposerTaskBuilder.Receive<CodingSchemeUplink>(ie   => ie.IsInformationElement(InformationElementIdentity.CodingSchemeUplink), OnCodingSchemeUplink),
        ComposerTaskBuilder.Receive<Mode>(ie                 => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
        ComposerTaskBuilder.Receive<GsmChannelMode>(ie       => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode), OnGsmChannelMode),
        ComposerTaskBuilder.Receive<RadioTechnology>(ie      => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology)
      );
    }

    protected override Domain.Refinement.IComposer     OnCreateDefault()
    {
      // The default instance starts with every cached element null.
      return new ModulationComposer();
    }

    private void OnRadioTechnology(RadioTechnology ie)
    {
      // Any value other than a valid GSM one puts both directions out of context; a valid GSM
      // value emits nothing here and leaves modulation to the other handlers.
      if(!ie.IsValid() || ie.Value != IdentityRepository.RadioTechnology.Gsm)
      {
        CreateModulationDownlinkOutOfContext(ie.UtcTime);
        CreateModulationUplinkOutOfContext(ie.UtcTime);
      }
    }

    private void OnCodingSchemeDownlink(CodingSchemeDownlink ie)
    {
      // The element is cached before its validity is checked, so an invalid element still replaces
      // the cached one, and its InContext flag then governs the circuit-switched guard.
      currentCodingSchemeDownlink = ie;

      // An invalid element that is still in context produces no output; an invalid one out of
      // context falls back to the circuit-switched derivation with force set.
      if(ie.IsValid())
      {
        // Non-MCS schemes and MCS 1 to 4 give GMSK; any other MCS number, for example 5, gives
        // GMSK and 8-PSK.
        var scheme = !ie.Value.IsMcs() || ie.Value.Value == 1 || ie.Value.Value == 2 || ie.Value.Value == 3 || ie.Value.Value == 4;

        CreateModulationDownlinkIfChanged(ie.UtcTime, scheme ? ModulationValue.Gmsk : ModulationValue.GmskAndPsk8);
      }
      else if(!ie.InContext)
        UpdateCircuitSwitchModulationDownlink(ie, true);
    }

    private void OnCodingSchemeUplink(CodingSchemeUplink ie)
    {
      currentCodingSchemeUplink = ie;

      if(ie.IsValid())
      {
        // Same mapping as downlink: MCS 3 gives GMSK, MCS 7 gives GMSK and 8-PSK.
        var scheme = !ie.Value.IsMcs() || ie.Value.Value == 1 || ie.Value.Value == 2 || ie.Value.Value == 3 || ie.Value.Value == 4;
        CreateModulationUplinkIfChanged(ie.UtcTime, scheme ? ModulationValue.Gmsk : ModulationValue.GmskAndPsk8);
      }
      else if(!ie.InContext)
        UpdateCircuitSwitchModulationUplink(ie, true);
    }

    private void OnMode(Mode ie)
    {
      currentMode = ie;
      // Mode affects both directions, so both are recomputed, each subject to its own
      // coding-scheme guard.
      UpdateCircuitSwitchModulationDownlink(ie);
      UpdateCircuitSwitchModulationUplink(ie);
    }

    private void OnGsmChannelMode(GsmChannelMode ie)
    {
      currentChannelMode = ie;
      // Channel mode is handled the same way as mode, recomputing both directions.
      UpdateCircuitSwitchModulationDownlink(ie);
      UpdateCircuitSwitchModulationUplink(ie);
    }

    /// <summary>
    /// Downlink Update Circuit Switched
    /// </summary>
    private void UpdateCircuitSwitchModulationDownlink(IIdentifiable item, bool force = false)
    {
      // While the cached downlink coding scheme is in context it owns the modulation, so mode and
      // channel mode changes are ignored unless force is set.
      if(currentCodingSchemeDownlink != null && currentCodingSchemeDownlink.InContext && !force)
        return;

      bool found = false;

      // A value is derived only when the cached mode is valid GSM and a valid channel mode is
      // cached; otherwise, including before either has arrived, the direction goes out of context.
      if(currentMode != null && currentMode.IsValid() && currentMode.Value == ModeValue.GsmMode && currentChannelMode != null && currentChannelMode.IsValid())
      {
        switch((GsmChannelModeValue)currentChannelMode.ChannelModeValue)
        {
          // The listed channel modes give GMSK and 8-PSK; every other channel mode gives GMSK.
          case GsmChannelModeValue.Epcsignalling:
          case GsmChannelModeValue.AfullAtpHalfPositionIs15:
          case GsmChannelModeValue.A14_4KbSendFaxTchF14_4:
          case GsmChannelModeValue.A9_6KbSendFaxTchF9_6:
          case GsmChannelModeValue.A4_8KbSendFaxTchF4_8:
          case GsmChannelModeValue.V32FullRate:
          case GsmChannelModeValue.FullRateCognitiveChannel:
            CreateModulationDownlinkIfChanged(item.UtcTime, ModulationValue.GmskAndPsk8);
            break;
          default:
            CreateModulationDownlinkIfChanged(item.UtcTime, ModulationValue.Gmsk);
            break;
        }

        found = true;
      }

      if(!found)
        CreateModulationDownlinkOutOfContext(item.UtcTime);
    }

    /// <summary>
    /// Uplink Update Circuit Switched
    /// </summary>
    private void UpdateCircuitSwitchModulationUplink(IIdentifiable item, bool force = false)
    {
      // Same guard as downlink, but checked against the cached uplink coding scheme.
      if(currentCodingSchemeUplink != null && currentCodingSchemeUplink.InContext && !force)
        return;

      bool found = false;

      // Same conditions and channel mode mapping as the downlink method, applied to the uplink
      // outputs.
      if(currentMode != null && currentMode.IsValid() && currentMode.Value == ModeValue.GsmMode && currentChannelMode != null && currentChannelMode.IsValid())
      {
        switch((GsmChannelModeValue)currentChannelMode.ChannelModeValue)
        {
          case GsmChannelModeValue.Epcsignalling:
          case GsmChannelModeValue.AfullAtpHalfPositionIs15:
          case GsmChannelModeValue.A14_4KbSendFaxTchF14_4:
          case GsmChannelModeValue.A9_6KbSendFaxTchF9_6:
          case GsmChannelModeValue.A4_8KbSendFaxTchF4_8:
          case GsmChannelModeValue.V32FullRate:
          case GsmChannelModeValue.FullRateCognitiveChannel:
            CreateModulationUplinkIfChanged(item.UtcTime, ModulationValue.GmskAndPsk8);
            break;
          default:
            CreateModulationUplinkIfChanged(item.UtcTime, ModulationValue.Gmsk);
            break;
        }

        found = true;
      }

      if(!found)
        CreateModulationUplinkOutOfContext(item.UtcTime);
    }
  }
}
