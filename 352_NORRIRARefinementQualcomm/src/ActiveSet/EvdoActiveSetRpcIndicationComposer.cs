/*
 * Builds a per-pilot RPC cell index list for the EV-DO active set from air link summary messages.
 * OnActivate adds a receive task for those messages next to the base class's task. Each message is
 * decoded first. When the base class's latest revision and active-set channel/pilot elements are
 * usable, every active-set pilot is looked up in the message's first content entry, and the
 * resulting list, in active-set order, is handed to CreateIfChanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.ActiveSet
{
  [ComposerProducerIdentity((ProducerIdentity) 4082)]
  [ComposerDependency((MessageIdentity) 26984)]
  public class EvdoActiveSetRpcIndicationComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetRpcIndicationComposer
  {
    private static readonly Predicate<DataModel.IIdentifiable> IsQualcomm1xEvdoAirLinkSummaryPredicate = new Predicate<DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)26984));

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[2]
      {
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(EvdoActiveSetRpcIndicationComposer.IsQualcomm1xEvdoAirLinkSummaryPredicate, new ComposerHandler<Qualcomm1xEvdoAirLinkSummary>(this.OnQualcomm1xEvdoAirLinkSummary))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new EvdoActiveSetRpcIndicationComposer();
    }

    private void OnQualcomm1xEvdoAirLinkSummary(Qualcomm1xEvdoAirLinkSummary msg)
    {
      // Any one failing condition drops the message without output: an undecodable message, a
      // revision or active-set element that is not in context, RevisionB, or a summary with no
      // content entries.
      if (!((DecodedMessage) msg).TryDecodeMessage() || !global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestEvdoRevision) || (((InformationElement<EvdoRevision, EvdoRevisionValue>) this.LatestEvdoRevision).Value == EvdoRevisionValue.RevisionB || msg.Contents.Count <= 0) || !global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestInternalCdmaActiveSetChannelPilotPn))
        return;
      // Holds one entry per active-set element, with null where the pilot has no PN or is absent
      // from the summary, so positions stay aligned with the active set.
      System.Collections.Generic.List<short?> CdmaParameters = new System.Collections.Generic.List<short?>();
      foreach (NORRIRA.Refinement.Utility.CdmaChannelPilotPn CdmaChannelPilotPn in ((InformationElement<InternalCdmaActiveSetChannelPilotPn, System.Collections.ObjectModel.ReadOnlyCollection<NORRIRA.Refinement.Utility.CdmaChannelPilotPn>>) this.LatestInternalCdmaActiveSetChannelPilotPn).Value)
        CdmaParameters.Add(EvdoActiveSetRpcIndicationComposer.GetActiveSetPilotRpcIndex(msg, CdmaChannelPilotPn.PilotPn.Value));
      this.CreateIfChanged(((global::NORRIRA.DataModel.Message) msg).UtcTime, (System.Collections.Generic.IEnumerable<short?>) CdmaParameters);
    }

    /// <summary>
    /// Searches only the first content entry and returns the RPC cell index at the position of the
    /// first pilot equal to pilotPn; e.g. ActiveSetPilots [100, 220] with RpcCellIndex [3, 5] and
    /// pilotPn 220 gives 5.
    /// </summary>
    private static short? GetActiveSetPilotRpcIndex(Qualcomm1xEvdoAirLinkSummary msg, short? pilotPn)
    {
      if (!pilotPn.HasValue)
        return new short?();
      for (int index = 0; index < msg.Contents[0].ActiveSetPilots.Count; ++index)
      {
        short? nullable = pilotPn;
        int num = (int) msg.Contents[0].ActiveSetPilots[index];
        if (((int) nullable.GetValueOrDefault() == num ? (nullable.HasValue ? 1 : 0) : 0) != 0)
        {
          // A match past the end of RpcCellIndex yields null rather than reading beyond the list.
          if (index >= msg.Contents[0].RpcCellIndex.Count)
            return new short?();
          return new short?((short) msg.Contents[0].RpcCellIndex[index]);
        }
      }
      // No matching pilot also yields null.
      return new short?();
    }
  }
}
