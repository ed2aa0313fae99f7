/*
 * Emits EV-DO active-set drop-timer-expired values from pilot-set messages when the latest EV-DO
 * revision allows it. OnEvdoRevision keeps the last EvdoRevision received.
 * OnQualcomm1xEvdoPilotSetsVer2 reads that revision to choose between collecting each active
 * pilot's DropTimerExpired byte for CreateIfChanged and reporting out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Shared;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using MessageIdentity=NORRIRA.IdentityRepository.MessageIdentity;
namespace NORRIRA.Refinement.Qualcomm
{
  //<Composer dependency(Message, Qualcomm1xEvdoPilotSetsVer2)/>
  //<Composer dependency(InformationElement, EvdoRevision)/>
  /// <summary>
  /// EvdoActiveSetDropTimerExpiredComposer.
  /// </summary>
  [ComposerDependency((MessageIdentity)27019 /*0x690b*/)]
   [ComposerProducerIdentity((ProducerIdentity)4082)]
    [ComposerDependency((InformationElementIdentity)98320 /*0x18010*/)]
  public class EvdoActiveSetDropTimerExpiredComposer : Shared.EvdoActiveSetDropTimerExpiredComposer
  {
    #region Implementation

    #region Task Definitions

    /// <summary>
    /// Offers a choice among the inherited BaseComposerTask, the EvdoRevision element matched by
    /// its identity, and the pilot-set message matched by its identity.
    /// </summary>
    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[3] { this.BaseComposerTask, ComposerTaskBuilder.Receive<EvdoRevision>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement((InformationElementIdentity) 98320)), new ComposerHandler<EvdoRevision>(this.OnEvdoRevision)), ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>((Predicate<IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 27019)), new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(this.OnQualcomm1xEvdoPilotSetsVer2)) });
    }
    #endregion
    #region Event Handler Methods

    /// <summary>
    /// A message that fails to decode is dropped without any event, not even an out-of-context one.
    /// </summary>
    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      if (!msg.TryDecodeMessage())
        return;
      // Requires a valid stored revision other than value 2 and a non-null active-pilot list. Any
      // other case, including no revision received yet, reports out of context at the message
      // time.
      if (Domain.Refinement.InformationElement.IsNotNullAndIsValid((Domain.Refinement.InformationElement) this.LatestEvdoRevision) && (((InformationElement<EvdoRevision, Business.EvdoRevisionValue>) this.LatestEvdoRevision).Value != (Business.EvdoRevisionValue) 2 && msg.OptionalActivePilots != null))
      {
        // Timers are kept in active-pilot order: pilots with timers 0 and 1 give [0, 1], which
        // CreateIfChanged receives as is. An empty active-pilot list gives an empty list.
        List<byte> dropTimersExpired = new List<byte>();
        foreach (IeEvDoPilotInfo_ActiveSet optionalActivePilot in msg.OptionalActivePilots)
          dropTimersExpired.Add(optionalActivePilot.DropTimerExpired);
        this.CreateIfChanged(((Message) msg).UtcTime, (IEnumerable<byte>) dropTimersExpired);
      }
      else
        this.CreateOutOfContext(((Message) msg).UtcTime);
    }
    #endregion

    #region Helper Methods

    /// <summary>
    /// Stores the revision whether or not it is in context; an out-of-context revision first
    /// produces an out-of-context event at its own UTC time.
    /// </summary>
    private void OnEvdoRevision(EvdoRevision ie)
    {
      if (Domain.Refinement.InformationElement.IsNotNullAndInContext((Domain.Refinement.InformationElement) ie))
      {
        this.LatestEvdoRevision = ie;
      }
      else
      {
        this.CreateOutOfContext(((Domain.Refinement.InformationElement) ie).UtcTime);
        this.LatestEvdoRevision = ie;
      }
    }

    #endregion

    #endregion

    #region Construction and Destruction

    public EvdoActiveSetDropTimerExpiredComposer()
    {
    }

    #endregion

    #region Factory Methods

    protected override Domain.Refinement.IComposer OnCreateDefault()
    {
      return (Domain.Refinement.IComposer) new EvdoActiveSetDropTimerExpiredComposer();
    }

    #endregion

    #region Data members

    /// <summary>
    /// Last EvdoRevision passed to OnEvdoRevision, null until one arrives; it is read at each
    /// pilot-set message.
    /// </summary>
    private EvdoRevision LatestEvdoRevision
    {
      get
      {
        return this.latestEvdoRevision;
      }
      set
      {
        this.latestEvdoRevision = value;
      }
    }

    private EvdoRevision latestEvdoRevision;

    #endregion
  }
}
