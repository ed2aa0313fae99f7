/*
 * Tracks the CDMA T_TDROP timer value from paging-channel system parameters messages.
 * BaseComposerTask gives derived composers the same four receivers: system parameters, phone
 * state, equipment disconnect and radio technology. A decoded system parameters message either
 * publishes T_TDROP as an Int16 through CreateIfChanged or, when the range check fails, calls
 * CreateOutOfContext. An equipment disconnect, or a valid radio technology other than CDMA or
 * EVDO, also calls CreateOutOfContext. The latest radio technology and the latest valid phone
 * state are exposed to subclasses through protected properties.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using PN = NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(MessageIdentity.PchSystemParameters)]
  [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
  public abstract class CdmaTimerThresholdDropComposer : PN.CdmaTimerThresholdDropComposer
  {
    private static readonly Predicate<IIdentifiable> PchSystemParametersPredicate = msg => msg.IsMessage(MessageIdentity.PchSystemParameters);
    private static readonly Predicate<IIdentifiable> CdmaMobileStateIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState);
    private static readonly Predicate<IIdentifiable> RadioTechnologyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
    private static readonly Predicate<IIdentifiable> EquipmentDisconnectIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

    private PN.RadioTechnology _latestRadioTechnology;
    private CdmaPhoneState _latestCdmaPhoneState;

    protected CdmaTimerThresholdDropComposer() { }

    protected IComposerTask BaseComposerTask
    {
      get
      {
        return ComposerTaskBuilder.Choice(
          ComposerTaskBuilder.Receive<PchSystemParameters>(PchSystemParametersPredicate, OnPchSystemParameters),
          ComposerTaskBuilder.Receive<CdmaPhoneState>(CdmaMobileStateIePredicate, OnCdmaPhoneState),
          ComposerTaskBuilder.Receive<EquipmentDisconnect>(EquipmentDisconnectIePredicate, OnEquipmentDisconnect),
          ComposerTaskBuilder.Receive<PN.RadioTechnology>(RadioTechnologyIePredicate, OnRadioTechnology)
          );
      }
    }

    protected PN.RadioTechnology LatestRadioTechnology
    {
      get { return _latestRadioTechnology; }
      private set
      {
        _latestRadioTechnology = value;
      }
    }

    protected CdmaPhoneState LatestCdmaPhoneState
    {
      get { return _latestCdmaPhoneState; }
      set
      {
        _latestCdmaPhoneState = value;
      }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnRadioTechnology(PN.RadioTechnology ie)
    {
      // Null or invalid elements skip the technology check entirely, so they never mark the value
      // out of context.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        if (ie.Value != IdentityRepository.RadioTechnology.Cdma && ie.Value != IdentityRepository.RadioTechnology.Evdo)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      // Stored even when null or invalid, so the property holds whatever element arrived last.
      LatestRadioTechnology = ie;
    }

    private void OnPchSystemParameters(PchSystemParameters msg)
    {
      // A message that fails to decode leaves the published value as it was.
      if (msg.TryDecodeMessage())
      {
        if ((msg.T_TDROP >= 0) || (msg.T_TDROP > 15))
        {
          // Published unscaled, unlike the threshold drop value, e.g. a raw T_TDROP of 3 is
          // published as 3.
          CreateIfChanged(msg.UtcTime, (Int16)msg.T_TDROP);
          return;
        }
        CreateOutOfContext(msg.UtcTime);
      }
    }

    private void OnCdmaPhoneState(CdmaPhoneState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        // Null or invalid phone states are dropped, keeping the previous stored one.
        LatestCdmaPhoneState = ie;
      } 
    }


  }
}
