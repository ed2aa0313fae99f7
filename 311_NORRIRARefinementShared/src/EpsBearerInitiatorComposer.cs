/*
 * Records which side started each EPS bearer on a CDMA2000 LTE link and reports it as a list with
 * one entry per bearer ID in the latest EpsBearerIdentity IE. SharedComposerTask routes each
 * incoming message or IE to one handler. The IE handlers cache the latest bearer identity, radio
 * technology and RRC state, and those cached values gate the two activate handlers. Activate
 * requests write Network into a per-bearer dictionary, deactivate accepts remove an entry, and
 * detach, equipment disconnect, a non-LTE technology or a state out of service clear the
 * dictionary and report out of context. The dictionary persists between calls until one of those
 * clearing events.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.Refinement.Shared
{
  /// <summary>
  /// Each of these eight attributes names one of the eight messages or IEs that SharedComposerTask
  /// receives.
  /// </summary>
  [ComposerDependency(MessageIdentity.DetachAccept)]
  [ComposerDependency(InformationElementIdentity.EpsRrcState)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(MessageIdentity.CdmaL3EpsDeactivateEpsBearerContextAccept)]
  [ComposerDependency(MessageIdentity.CdmaL3EpsActivateDedicatedEpsBearerContextRequest)]
  [ComposerDependency(MessageIdentity.CdmaL3EpsActivateDefaultEpsBearerContextRequest)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  [ComposerDependency(InformationElementIdentity.EpsBearerIdentity)]
  public abstract class EpsBearerInitiatorComposer : NORRIRA.InformationElement.EpsBearerInitiatorComposer
  {
    protected IComposerTask SharedComposerTask
    { get
      {
        // Choice takes whichever branch matches the incoming item, and each branch checks the
        // identity before calling its handler.
        return
          ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(
              msg => msg.IsMessage(MessageIdentity.CdmaL3EpsActivateDefaultEpsBearerContextRequest),
              OnActivateDefaultEpsBearerContextRequestMessage),
            ComposerTaskBuilder.Receive<ActivateDedicatedEpsBearerContextRequest>(
              msg => msg.IsMessage(MessageIdentity.CdmaL3EpsActivateDedicatedEpsBearerContextRequest),
              OnActivateDedicatedEpsBearerContextRequestMessage),
            ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(
              msg => msg.IsMessage(MessageIdentity.CdmaL3EpsDeactivateEpsBearerContextAccept),
              OnDeactivateEpsBearerContextAcceptMessage),
            ComposerTaskBuilder.Receive<DetachAccept>(
              msg => msg.IsMessage(MessageIdentity.DetachAccept),
              OnDetachAcceptMessage),
            ComposerTaskBuilder.Receive<EpsBearerIdentity>(
              ie => ie.IsInformationElement(InformationElementIdentity.EpsBearerIdentity),
              OnEpsBearerIdentity),
            ComposerTaskBuilder.Receive<EquipmentDisconnect>(
              ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
              OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
              ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
              OnRadioTechnology),
            ComposerTaskBuilder.Receive<EpsRrcState>(
              ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState),
              OnEpsRrcState));
      }
    }

    /// <summary>
    /// Keyed by EPS bearer ID. Only the two activate handlers add entries, and both always store
    /// Network.
    /// </summary>
    private readonly Dictionary<byte, EpsBearerInitiatorValue> bearerIdToInitiator;

    protected EpsBearerInitiatorComposer()
    { bearerIdToInitiator = new Dictionary<byte, EpsBearerInitiatorValue>(); }

    #region Latest IEs

    private EpsBearerIdentity latestEpsBearerIdentity;
    protected EpsBearerIdentity LatestEpsBearerIdentity
    { get { return latestEpsBearerIdentity; } private set { latestEpsBearerIdentity = value; } }

    private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;
    protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
    { get { return latestRadioTechnology; } private set { latestRadioTechnology = value; } }

    private EpsRrcState latestEpsRrcState;
    protected EpsRrcState LatestEpsRrcState
    { get { return latestEpsRrcState; } private set { latestEpsRrcState = value; } }
    #endregion

    #region Methods

    /// <summary>
    /// Clearing first means a later CreateFromDictionary cannot bring back bearers from before a
    /// detach, a disconnect or a loss of service.
    /// </summary>
    protected void ClearAndCreateOutOfContext(UtcTime utcTime)
    {
      bearerIdToInitiator.Clear();
      CreateOutOfContext(utcTime);
    }

    /// <summary>
    /// Builds a list aligned by position with the IDs in LatestEpsBearerIdentity, using null for
    /// IDs not in the dictionary. For example, IDs [5, 6] with the dictionary {5: Network} give
    /// [Network, null]. If the identity is null, out of context or holds no IDs, the list stays
    /// empty and the result is out of context.
    /// </summary>
    protected void CreateFromDictionary(UtcTime utcTime)
    {
      var initiators = new List<EpsBearerInitiatorValue?>();

      if (IsNotNullAndInContext(LatestEpsBearerIdentity))
      {
        foreach (byte epsBearerId in LatestEpsBearerIdentity.Value)
        {
          EpsBearerInitiatorValue initiator;
          if (bearerIdToInitiator.TryGetValue(epsBearerId, out initiator))
            initiators.Add(initiator);
          else 
            initiators.Add(default(EpsBearerInitiatorValue?));
        }
      }
      
      if (!initiators.Any()) 
        CreateOutOfContext(utcTime);
      else
        CreateIfChanged(utcTime, initiators);
    }
    #endregion

    #region Message handle

    private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
    {
      // TryDecodeMessage runs first, so the bearer ID is read only from a decoded message. The &&
      // chain stops at the first gate that fails, and then nothing is stored.
      if (msg.TryDecodeMessage()
            && IsNotNullAndInContext(LatestEpsBearerIdentity)
            && IsNotNullAndInContext(LatestRadioTechnology)
            && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Cdma2000LTE
            && EpsRrcState.IsInService(LatestEpsRrcState))
      {
        // Note: According to 3GPP, a MOC related to the default bearer is NOT allowed (3GPP TS 24.301 ver 9.4.0, section 6.4.1.6)
        byte defaultBearerId = msg.EpsBearerIdentity;
        // The indexer overwrites an existing entry, so a repeated activation of the same ID does
        // not throw.
        bearerIdToInitiator[defaultBearerId] = EpsBearerInitiatorValue.Network;
        CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnActivateDedicatedEpsBearerContextRequestMessage(ActivateDedicatedEpsBearerContextRequest msg)
    {
      if (msg.TryDecodeMessage() && IsNotNullAndInContext(LatestEpsBearerIdentity)
            && IsNotNullAndInContext(LatestRadioTechnology)
            && LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.Cdma2000LTE
            && EpsRrcState.IsInService(LatestEpsRrcState))
      {
        // Uses the same gates and the same Network value as the default bearer handler. The two
        // differ only in the message type they accept.
        byte dedicatedBearerId = msg.EpsBearerIdentity;
        bearerIdToInitiator[dedicatedBearerId] = EpsBearerInitiatorValue.Network;
        CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
    {
      if (msg.TryDecodeMessage())
      {
        // Remove returns false for an ID that was never tracked. In that case no new value is
        // created.
        if (bearerIdToInitiator.Remove(msg.EpsBearerIdentity))
          CreateFromDictionary(msg.UtcTime);
      }
    }

    private void OnDetachAcceptMessage(DetachAccept msg)
    {
      // A detach ends every bearer, so the whole dictionary is dropped rather than single IDs.
      if (msg.TryDecodeMessage())
        ClearAndCreateOutOfContext(msg.UtcTime);
    }

    #endregion

    #region Information element handle

    private void OnEquipmentDisconnect(EquipmentDisconnect ie)
    {
      // A disconnect is handled the same way as a detach, but it fires without any decode step.
      ClearAndCreateOutOfContext(ie.UtcTime);
    }

    /// <summary>
    /// Only caches the IE. The new ID set shows up at the next CreateFromDictionary call, not here.
    /// </summary>
    private void OnEpsBearerIdentity(EpsBearerIdentity ie)
    { LatestEpsBearerIdentity = ie; }

    private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
    {
      // Clears only for a known, in-context non-LTE value. A null or out-of-context IE leaves the
      // dictionary alone, and it is still cached below.
      if (IsNotNullAndInContext(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma2000LTE)
        ClearAndCreateOutOfContext(ie.UtcTime);
      LatestRadioTechnology = ie;
    }

    private void OnEpsRrcState(EpsRrcState ie)
    {
      // Any state that EpsRrcState.IsInService rejects clears all bearers. The IE is cached
      // afterwards, so it then blocks the activate handlers until the state is back in service.
      if (!EpsRrcState.IsInService(ie)) // ! --> NOT
        ClearAndCreateOutOfContext(ie.UtcTime);
      LatestEpsRrcState = ie;
    }

    #endregion    
  }
}
