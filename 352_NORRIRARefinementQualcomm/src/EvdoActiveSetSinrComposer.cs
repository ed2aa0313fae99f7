/*
 * Produces per-pilot SINR values in dB for the EV-DO active set from air link summary messages,
 * but only while the latest EV-DO revision is RevisionA. OnEvdoRevision stores revision elements,
 * and the active-set channel/pilot list comes from the base class. For each summary, the pilots
 * reported in the first content entry are matched by PN against that list, and their SINRs are
 * placed at the matching list positions. Unmatched positions are then dropped. The remainder goes
 * to CreateIfChanged, or an out-of-context marker is emitted when nothing is left.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm
{
  [ComposerProducerIdentity((ProducerIdentity) 4082)]
  [ComposerDependency((MessageIdentity) 26984)]
  [ComposerDependency((InformationElementIdentity) 98320)]
  public class EvdoActiveSetSinrComposer : global::NORRIRA.Refinement.Shared.EvdoActiveSetSinrComposer
  {
    private static readonly Predicate<DataModel.IIdentifiable> IsQualcomm1xEvdoAirLinkSummaryPredicate = new Predicate<DataModel.IIdentifiable>(msg => msg.IsMessage((MessageIdentity)26984));
    private static readonly Predicate<DataModel.IIdentifiable> IsEvdoRevisionPredicate = new Predicate<DataModel.IIdentifiable>(ie => ie.IsInformationElement((InformationElementIdentity)98320));
    /// <summary>
    /// Stored for a matched pilot whose SINR is flagged not valid, so it survives the zero-removal
    /// step and remains distinguishable from real readings.
    /// </summary>
    private const double InvalidSinr = -99999.0;

    protected override IComposerTask OnActivate()
    {
      return ComposerTaskBuilder.Choice(new IComposerTask[3]
      {
        base.BaseComposerTask,
        ComposerTaskBuilder.Receive<EvdoRevision>(EvdoActiveSetSinrComposer.IsEvdoRevisionPredicate, new ComposerHandler<EvdoRevision>(this.OnEvdoRevision)),
        ComposerTaskBuilder.Receive<Qualcomm1xEvdoAirLinkSummary>(EvdoActiveSetSinrComposer.IsQualcomm1xEvdoAirLinkSummaryPredicate, new ComposerHandler<Qualcomm1xEvdoAirLinkSummary>(this.OnQualcomm1xEvdoAirLinkSummary))
      });
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new EvdoActiveSetSinrComposer();
    }

    private void OnQualcomm1xEvdoAirLinkSummary(Qualcomm1xEvdoAirLinkSummary msg)
    {
      // Preconditions are checked before decoding, so a message arriving while they fail is
      // neither decoded nor reported.
      if (!this.AirLinkSummaryPreConditionsAreFulfilled() || !((DecodedMessage) msg).TryDecodeMessage() || msg.Contents.Count <= 0)
        return;
      List<double> SINRValues = new List<double>();
      // Pre-fills one 0.0 slot per active-set element; 0.0 marks a slot that no reported pilot
      // filled.
      while (SINRValues.Count != ((InformationElement<InternalCdmaActiveSetChannelPilotPn, System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestInternalCdmaActiveSetChannelPilotPn).Value.Count)
        SINRValues.Add(0.0);
      for (int index1 = 0; index1 < msg.Contents[0].ActiveSetPilots.Count; ++index1)
      {
        ushort activeSetPilot = msg.Contents[0].ActiveSetPilots[index1];
        int index2 = 0;
        // Every active-set element is checked, so a PN listed twice in the active set receives the
        // same SINR in both slots.
        while (index2 < ((InformationElement<InternalCdmaActiveSetChannelPilotPn, System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestInternalCdmaActiveSetChannelPilotPn).Value.Count)
        {
          CdmaChannelPilotPn channelPilotPn = ((InformationElement<InternalCdmaActiveSetChannelPilotPn, System.Collections.ObjectModel.ReadOnlyCollection<CdmaChannelPilotPn>>) this.LatestInternalCdmaActiveSetChannelPilotPn).Value[index2];
          short? pilotPn = channelPilotPn.PilotPn.Value;
          // The unsigned pilot value is reinterpreted as short to compare with the signed PN, so
          // for example 65535 compares as -1.
          int num = (int) (short) activeSetPilot;
          if ((int) pilotPn.GetValueOrDefault() == num && pilotPn.HasValue)
          {
            // The SINR entry is read at the same position as the pilot, treating
            // ActiveSetPilotSINR as parallel to ActiveSetPilots.
            switch (msg.Contents[0].ActiveSetPilotSINR[index1].isValid)
            {
              case 1:
                // Fixed-point value scaled by 10000; e.g. a dB_x10000 of 125000 gives 12.5 dB.
                SINRValues[index2] = (double) msg.Contents[0].ActiveSetPilotSINR[index1].dB_x10000 / 10000.0;
                break;
              default:
                SINRValues[index2] = InvalidSinr;
                break;
            }
          }
          ++index2;
        }
      }
      // Drops unfilled slots, and with them any pilot whose reported SINR is exactly 0 dB; the
      // remaining values keep active-set order.
      SINRValues.RemoveAll(item => (double) item == 0.0);
      // No surviving value, because no pilot matched or all matched values were 0 dB, marks the
      // output out of context instead.
      if (!System.Linq.Enumerable.Any<double>((IEnumerable<double>) SINRValues))
      {
        this.CreateOutOfContext(((global::NORRIRA.DataModel.Message) msg).UtcTime);
        return;
      }
      this.CreateIfChanged(((global::NORRIRA.DataModel.Message) msg).UtcTime, (IEnumerable<double>) SINRValues);
    }

    /// <summary>
    /// True only when the active-set element is in context and the latest revision is valid and
    /// equal to RevisionA; any other revision blocks SINR output.
    /// </summary>
    private bool AirLinkSummaryPreConditionsAreFulfilled()
    {
      if (!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestInternalCdmaActiveSetChannelPilotPn) || !global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid((global::NORRIRA.Domain.Refinement.InformationElement) this.LatestEvdoRevision))
        return false;
      return ((InformationElement<EvdoRevision, EvdoRevisionValue>) this.LatestEvdoRevision).Value == EvdoRevisionValue.RevisionA;
    }

    private void OnEvdoRevision(EvdoRevision ie)
    {
      // A revision not in context invalidates the output at once, yet it is still stored and read
      // by the next summary's precondition check.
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
