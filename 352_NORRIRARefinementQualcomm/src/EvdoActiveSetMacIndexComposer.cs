/*
 * Emits the MAC indexes of the EV-DO active set from pilot sets version 2 messages, gated by the
 * most recent EV-DO revision element. OnActivate listens for both inputs next to the base task.
 * OnEvdoRevision records each revision in LatestEvdoRevision, and the pilot-set handler reads it,
 * so a pilot set is judged against whichever revision arrived last before it.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity((ProducerIdentity) 4082)]
  [ComposerDependency((MessageIdentity) 27019)]
  [ComposerDependency((InformationElementIdentity) 98320)]
  public class EvdoActiveSetMacIndexComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetMacIndexComposer
  {
    private static readonly System.Predicate<global::NORRIRA.DataModel.IIdentifiable> IsQualcomm1xEvdoPilotSetsVer2Predicate = (System.Predicate<global::NORRIRA.DataModel.IIdentifiable>) (msg => msg.IsMessage((MessageIdentity) 27019));
    private static readonly System.Predicate<global::NORRIRA.DataModel.IIdentifiable> IsEvdoRevisionPredicate = (System.Predicate<global::NORRIRA.DataModel.IIdentifiable>) (ie => ie.IsInformationElement((InformationElementIdentity) 98320));

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[3]
      {
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<EvdoRevision>(EvdoActiveSetMacIndexComposer.IsEvdoRevisionPredicate, new ComposerHandler<EvdoRevision>(this.OnEvdoRevision)),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(EvdoActiveSetMacIndexComposer.IsQualcomm1xEvdoPilotSetsVer2Predicate, new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(this.OnQualcomm1xEvdoPilotSetsVer2))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new EvdoActiveSetMacIndexComposer();
    }

    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      // Undecodable messages produce nothing, not even an out-of-context marker.
      if (!((DecodedMessage) msg).TryDecodeMessage())
        return;
      // Output requires a valid revision other than RevisionB and a present active pilot list; any
      // other case marks the value out of context at the message time.
      if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestEvdoRevision) && ((InformationElement<EvdoRevision, EvdoRevisionValue>) this.LatestEvdoRevision).Value != EvdoRevisionValue.RevisionB && msg.OptionalActivePilots != null)
      {
        // MAC indexes keep the order of OptionalActivePilots, and an empty pilot list produces an
        // empty set.
        List<byte> indexes = new List<byte>();
        foreach (IeEvDoPilotInfo_ActiveSet ActivePilot in msg.OptionalActivePilots)
          indexes.Add(ActivePilot.MacIndex);
        // Create is called for every qualifying message, whether or not the indexes changed.
        this.Create(((global::NORRIRA.DataModel.Message) msg).UtcTime, (IEnumerable<byte>) indexes);
      }
      else
        this.CreateOutOfContext(((global::NORRIRA.DataModel.Message) msg).UtcTime);
    }

    private void OnEvdoRevision(EvdoRevision ie)
    {
      // A revision that is not in context invalidates the current output at once, but it is still
      // stored below, so later pilot sets are checked against it.
      if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((global::NORRIRA.Domain.Refinement.InformationElement) ie))
        this.CreateOutOfContext(((global::NORRIRA.Domain.Refinement.InformationElement) ie).UtcTime);
      this.LatestEvdoRevision = ie;
    }

    /// <summary>
    /// Null until the first revision element arrives.
    /// </summary>
    private EvdoRevision LatestEvdoRevision { get; set; }
  }
}
