/*
 * Tracks the CDMA T_DROP threshold from paging-channel system parameters messages and publishes it
 * as a negated double. BaseComposerTask gives derived composers a choice of four receivers: system
 * parameters, phone state, equipment disconnect and radio technology. A decoded system parameters
 * message is passed to CreateIfChanged. An equipment disconnect, or a valid radio technology other
 * than CDMA or EVDO, calls CreateOutOfContext. The latest radio technology and the latest valid
 * phone state are kept in protected properties for subclasses.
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
  public abstract class CdmaThresholdDropComposer : PN.CdmaThresholdDropComposer
  {
    private static readonly Predicate<IIdentifiable> PchSystemParametersPredicate = msg => msg.IsMessage(MessageIdentity.PchSystemParameters);
    private static readonly Predicate<IIdentifiable> CdmaMobileStateIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState);
    private static readonly Predicate<IIdentifiable> RadioTechnologyIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);
    private static readonly Predicate<IIdentifiable> EquipmentDisconnectIePredicate = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);

    private PN.RadioTechnology _latestRadioTechnology;
    private CdmaPhoneState _latestCdmaPhoneState;

    protected CdmaThresholdDropComposer() { }

    /// <summary>
    /// Each get builds a new choice task, which derived composers can combine into their own task.
    /// </summary>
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
      private set { _latestRadioTechnology = value; }
    }

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnRadioTechnology(PN.RadioTechnology ie)
    {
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
      if (msg.TryDecodeMessage())
      {
        // T_DROP is negated, e.g. a raw value of 26 is published as -26.0; a message that fails to
        // decode publishes nothing.
        CreateIfChanged(msg.UtcTime, Convert.ToDouble(msg.T_DROP) * -1);
      }
    }

    private void OnCdmaPhoneState(CdmaPhoneState ie)
    {
      // Null or invalid phone states are dropped, keeping the previous stored one.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        LatestCdmaPhoneState = ie;
      } 
    }

    protected CdmaPhoneState LatestCdmaPhoneState
    {
      get { return _latestCdmaPhoneState; }
      set { _latestCdmaPhoneState = value; }
    }


  }
}
