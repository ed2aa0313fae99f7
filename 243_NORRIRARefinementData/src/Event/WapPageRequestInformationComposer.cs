/*
 * Measures the time from a first HTTP or Solsaren GET to the first packet, as an endless loop of
 * two waits driven by an iterator. Each round clears the state and waits for a GET; only a
 * qualifying GET sets m_startTime. A qualifying first packet then raises a page-request-time event
 * with the elapsed duration. A timeout counted from the start raises a failure unless a packet was
 * already recorded. A non-qualifying GET restarts the round.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event
{
  [ComposerProducerIdentity(ProducerIdentity.Refinement)]
  [ComposerDependency(InformationElementIdentity.FirstSolsarenGet)]
  [ComposerDependency(true)]
  [ComposerDependency(InformationElementIdentity.FirstPacket)]
  [ComposerDependency(InformationElementIdentity.FirstHttpGet)]
  public class WapPageRequestInformationComposer : global::NORRIRA.InformationElement.WapPageRequestInformationComposer
  {
    private UtcTime m_startTime;
    private bool m_firstPacketReceived;

    protected override IComposerTask OnActivate()
    {
      // The iterator yields one task at a time, and the code after each yield reads the state the
      // handlers left.
      return new IterativeComposerTask(new IteratorComposerHandler(this.Handler));
    }

    protected override IComposer OnCreateDefault()
    {
      return (IComposer) new WapPageRequestInformationComposer();
    }

    private IEnumerator<IComposerTask> Handler()
    {
      while (true)
      {
        // Cleared at the top of every round so a previous round's start or packet flag never
        // carries over.
        this.m_startTime = (UtcTime) null;
        this.m_firstPacketReceived = false;
        yield return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FirstHttpGet>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement(InformationElementIdentity.FirstHttpGet))
        , new ComposerHandler<FirstHttpGet>(this.OnFirstHttpGet)), ComposerTaskBuilder.Receive<FirstSolsarenGet>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement(InformationElementIdentity.FirstSolsarenGet))
        , new ComposerHandler<FirstSolsarenGet>(this.OnFirstSolsarenGet)));
        // No qualifying GET arrived, so wait for another GET instead of starting a timeout from a
        // null start.
        if (this.m_startTime == (UtcTime) null)
          continue;
        yield return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Timeout(this.m_startTime, WapPageRequestFailure.Timeout
        , new ComposerHandler<NORRIRA.Refinement.Composer.Timeout>(this.OnTimeout)), ComposerTaskBuilder.Receive<FirstPacket>((Predicate<IIdentifiable>) (ie => ie.IsInformationElement(InformationElementIdentity.FirstPacket)), new ComposerHandler<FirstPacket>(this.OnFirstPacket)));
      }
    }

    private void OnFirstHttpGet(FirstHttpGet ie)
    {
      // Only GETs of the WAPBrowseCO service type start timing.
      if (ie.Value.ServiceType != DataServiceType.WAPBrowseCO)
        return;
      this.m_startTime = ie.UtcTime;
    }

    private void OnFirstSolsarenGet(FirstSolsarenGet ie)
    {
      // Only values 6 or 7 start timing.
      if (ie.Value != (byte) 7 && ie.Value != (byte) 6)
        return;
      this.m_startTime = ie.UtcTime;
    }

    private void OnFirstPacket(FirstPacket ie)
    {
      // Since && binds tighter than ||, the handler returns early when the value is not 6, 7 or 8,
      // or when there is no start time.
      if (ie.Value != (byte) 7 && ie.Value != (byte) 6 && ie.Value != (byte) 8 || !(this.m_startTime != (UtcTime) null))
        return;
      this.m_firstPacketReceived = true;
      // For example, a start Time of 40 and a packet Time of 95 give a Duration of 55.
      this.CreateWapPageRequestTime(ie.UtcTime, new Duration(ie.UtcTime.Time - this.m_startTime.Time));
    }

    private void OnTimeout(NORRIRA.Refinement.Composer.Timeout item)
    {
      // A failure is raised only for a data-message cause and only while no first packet has been
      // recorded.
      if (!DataRefinementHelperFunctions.IsDataMessage(item.Cause) || this.m_firstPacketReceived)
        return;
      this.CreateWapPageRequestFailure(item.UtcTime);
      this.m_startTime = (UtcTime) null;
    }
  }
}
