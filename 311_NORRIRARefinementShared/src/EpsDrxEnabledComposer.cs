/*
 * Derives a DRX enabled flag from RRC messages for derived classes, which obtain the handling
 * through SharedComposerTask. RRC connection Setup, Reconfiguration and Reestablishment messages
 * are decoded, and their r8 radioResourceConfigDedicated is passed to
 * OnradioResourceConfigDedicated. That method digs out an explicit drx_Config and hands it to
 * OnExplicitDrxConfig, which turns drx setup into true and drx release into false. EpsRrcState and
 * RadioTechnology elements can only mark the value out of context.
 */
namespace NORRIRA.Refinement.Shared
{
  using Composer;
  using DataModel;
  using Decoder.Messages.L3Eps;
  using NORRIRA.InformationElement;
  using IdentityRepository;
  using Business;
  using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

  [ComposerDependency(MessageIdentity.EpsRrcConnectionSetup)]
  [ComposerDependency(MessageIdentity.EpsRrcConnectionReconfiguration)]
  [ComposerDependency(InformationElementIdentity.EpsRrcState)]
  [ComposerDependency(MessageIdentity.EpsRrcConnectionReestablishment)]
  public abstract class EpsDrxEnabledComposer : NORRIRA.InformationElement.EpsDrxEnabledComposer
  {
    protected IComposerTask SharedComposerTask
    {
      get
      {
        // Builds five receives, one per input type, and each get returns a new task.
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<EpsRrcConnectionSetup>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionSetup),
            OnEpsRrcConnectionSetup),
          ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReconfiguration),
            OnEpsRrcConnectionReconfiguration),
          ComposerTaskBuilder.Receive<EpsRrcConnectionReestablishment>(msg => msg.IsMessage(MessageIdentity.EpsRrcConnectionReestablishment),
            OnEpsRrcConnectionReestablishment),
          ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), 
            OnEpsRrcState),
          ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology));
      }
    }


    private void OnEpsRrcConnectionSetup(EpsRrcConnectionSetup msg)
    {
      if (msg.TryDecodeMessage())
      {
        // GetR8 can yield null, in which case the message is ignored. A null
        // radioResourceConfigDedicated is caught later in OnradioResourceConfigDedicated.
        IeRRCConnectionSetup_r8_IEs r8 = ExtendsEpsRrcConnectionSetup.GetR8(msg); 

        if (r8 != null)
        {
          OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
        }
      }
    }
    private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
    {
      if (msg.TryDecodeMessage())
      {
        IeRRCConnectionReconfiguration_r8_IEs r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);
        // Here the optional field is checked before the call, while Setup and Reestablishment rely
        // on the check inside OnradioResourceConfigDedicated.
        if ((r8 != null) && (r8.OptionalradioResourceConfigDedicated != null))
        {
          OnradioResourceConfigDedicated(msg.UtcTime, r8.OptionalradioResourceConfigDedicated);
        }
      }
    }

    private void OnEpsRrcConnectionReestablishment(EpsRrcConnectionReestablishment msg)
    {
      if (msg.TryDecodeMessage())
      {
        IeRRCConnectionReestablishment_r8_IEs r8 = ExtendsEpsRrcConnectionReestablishment.GetR8(msg);
        if (r8 != null)
        {
          OnradioResourceConfigDedicated(msg.UtcTime, r8.radioResourceConfigDedicated);
        }
      }
    }
   
    private void OnradioResourceConfigDedicated(
      UtcTime utcTime,
      IeRadioResourceConfigDedicated radioResourceConfigDedicated)
    {
      // Any missing link in the chain leaves the value unchanged: no mac_MainConfig, no explicit
      // value, or no drx_Config.
      if ((radioResourceConfigDedicated != null) &&
         (radioResourceConfigDedicated.Optionalmac_MainConfig != null) &&
         (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue != null) &&
         (radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config != null))
      {
        IeDRX_Config drxConfig =
          radioResourceConfigDedicated.Optionalmac_MainConfig.OptionalexplicitValue.Optionaldrx_Config;
        OnExplicitDrxConfig(utcTime, drxConfig);
      }
    }

    private void OnExplicitDrxConfig(
      UtcTime utcTime,
      IeDRX_Config drxConfig)
    {
      // Setup is checked first, so it takes precedence when both are present. A config with
      // neither setup nor release changes nothing. For example, a reconfiguration whose drx_Config
      // carries only release leads to CreateIfChanged(utcTime, false).
      if (drxConfig.Optionalsetup != null)
      {
        CreateIfChanged(utcTime, true);
      }
      else if (drxConfig.Optionalrelease != null)
      {
        CreateIfChanged(utcTime, false);
      }
    }
    private void OnEpsRrcState(EpsRrcState ie)
    {
      // The empty branch keeps the current value only for a valid element holding RRC_CONNECTED.
      // An invalid element or any other state marks the value out of context.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value == EpsRrcStateValue.RRC_CONNECTED))
      {
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
    private void OnRadioTechnology(RadioTechnology ie)
    {
      // An out-of-context element, or any technology other than Lte, marks the value out of
      // context.
      if ((!ie.InContext) || (ie.Value != IdentityRepository.RadioTechnology.Lte))
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }
  }
}
