/*
 * Emits window center values for the EV-DO active set from pilot sets version 2 messages, gated by
 * the most recent EV-DO revision element. OnEvdoRevision stores each revision in
 * LatestEvdoRevision, and the pilot-set handler reads it, so each pilot set is judged against the
 * revision that arrived last before it. Qualifying sets are converted and passed to
 * CreateIfChanged.
 */
using System;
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
  public class EvdoActiveSetWindowCenterComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetWindowCenterComposer
  {
    private static readonly Predicate<DataModel.IIdentifiable> IsQualcomm1xEvdoPilotSetsVer2Predicate = new Predicate<DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)27019));
    private static readonly Predicate<DataModel.IIdentifiable> IsEvdoRevisionPredicate = new Predicate<DataModel.IIdentifiable>(ie => ie.IsInformationElement((InformationElementIdentity)98320));

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[3]
      {
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<EvdoRevision>(EvdoActiveSetWindowCenterComposer.IsEvdoRevisionPredicate, new ComposerHandler<EvdoRevision>(this.OnEvdoRevision)),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoPilotSetsVer2>(EvdoActiveSetWindowCenterComposer.IsQualcomm1xEvdoPilotSetsVer2Predicate, new ComposerHandler<Qualcomm1xEvdoPilotSetsVer2>(this.OnQualcomm1xEvdoPilotSetsVer2))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new EvdoActiveSetWindowCenterComposer();
    }

    private void OnQualcomm1xEvdoPilotSetsVer2(Qualcomm1xEvdoPilotSetsVer2 msg)
    {
      // Undecodable messages produce nothing, not even an out-of-context marker.
      if (!((DecodedMessage) msg).TryDecodeMessage())
        return;
      // Output requires a valid revision other than RevisionB and a present active pilot list;
      // otherwise the value is marked out of context at the message time.
      if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestEvdoRevision) && (((InformationElement<EvdoRevision, EvdoRevisionValue>) this.LatestEvdoRevision).Value != EvdoRevisionValue.RevisionB && msg.OptionalActivePilots != null))
      {
        var values = new System.Collections.Generic.List<double>();
        foreach (IeEvDoPilotInfo_ActiveSet ActivePilot in msg.OptionalActivePilots)
          values.Add((double) ActivePilot.WinCenter_x2 / 2.0);
        // Passed to CreateIfChanged, whereas the MAC index composer calls Create for every
        // qualifying message.
        this.CreateIfChanged(((global::NORRIRA.DataModel.Message) msg).UtcTime, (System.Collections.Generic.IEnumerable<double>) values);
      }
      else
        this.CreateOutOfContext(((global::NORRIRA.DataModel.Message) msg).UtcTime);
    }

    private void OnEvdoRevision(EvdoRevision ie)
    {
      // A revision not in context invalidates the output immediately, and it is still stored for
      // the next pilot-set check.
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
