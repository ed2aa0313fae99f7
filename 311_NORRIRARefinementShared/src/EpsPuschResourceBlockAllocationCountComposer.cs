/*
 * Counts uplink TTI allocations, reported by a subclass through OnAllocatedTti, in an
 * IntervalCounter and emits totals through Create. A looping task waits for disconnect, radio
 * technology and RRC state elements. Disconnect ends the context, and so does any technology other
 * than in-context LTE or any state other than a valid Connected one. After the first allocation, a
 * 1000 ms timeout is also armed: the first timeout flushes the counter, and a second with no
 * allocation in between ends the context.
 */
#define CODE_ANALYSIS

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
  [ComposerDependency(true)]
  [ComposerDependency(InformationElementIdentity.EpsRrcState)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  public abstract class EpsPuschResourceBlockAllocationCountComposer : NORRIRA.InformationElement.EpsPuschResourceBlockAllocationCountComposer
  {
    /// <summary>
    /// Quiet period after lastUpdate before OnTimeout is raised.
    /// </summary>
    private static readonly TimeSpan TimeoutValue = TimeSpan.FromMilliseconds(1000.0);

    private IntervalCounter counter;

    /// <summary>
    /// Null until the first allocation and again after a reset; while it is null, Handler arms no
    /// timeout.
    /// </summary>
    private UtcTime lastUpdate;
    /// <summary>
    /// Set after a timeout flush, so the next timeout ends the context instead of flushing again.
    /// </summary>
    private bool holdLastValue;
    private bool timeout;

    protected virtual IComposerTask ComposerTask
    {
      get
      {
        return ComposerTaskBuilder.Choice
          (
            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
            ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState)
          );
      }
    }

    protected override IComposerTask OnActivate()
    {
      return new IterativeComposerTask(Handler);
    }

    private IEnumerator<IComposerTask> Handler()
    {
      while (true)
      {
        IComposerTask task;
        // The task is rebuilt on each pass so the timeout always counts from the current
        // lastUpdate.
        if (lastUpdate != null)
        {
          task = ComposerTaskBuilder.Multi
            (
              ComposerTaskBuilder.Timeout(lastUpdate, EpsPuschResourceBlockAllocationCountComposer.TimeoutValue, OnTimeout),
              ComposerTask
            );
        }
        else
        {
          task = ComposerTask;
        }

        yield return task;
      }
    }

    [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", Justification = "uint16 * 10 + uint8 can't overflow uint32")]
    protected void OnAllocatedResourceBlocks(UtcTime utcTime, ushort systemFrameNumber, byte subFrameNumber, int numberOfResourceBlocks)
    {
      // Subframes are indexed as frame times ten plus subframe, so frame 3, subframe 7 gives 37; a
      // total is emitted only when Add returns one.
      int? totalNumberOfResourceBlocks = counter.Add(systemFrameNumber * 10 + subFrameNumber, numberOfResourceBlocks);
      if (totalNumberOfResourceBlocks.HasValue)
      {
        Create(utcTime, totalNumberOfResourceBlocks.Value);
      }

      // Any new allocation disarms a pending timeout and cancels the hold state.
      lastUpdate = utcTime;
      holdLastValue = false;
      timeout = false;
    }

    protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
    {
      // Clears the counter and timing so Handler goes back to waiting without a timeout.
      counter.Reset();

      lastUpdate = null;
      holdLastValue = false;
      timeout = false;
    }

    protected void OnHandleQueuedTimeout(UtcTime utcTime)
    {
      // Acts only if OnTimeout has flagged a timeout since the last allocation or flush.
      if (timeout)
      {
        if (holdLastValue)
        {
          CreateOutOfContext(utcTime);
        }
        else
        {
          int? totalNumberOfResourceBlocks = counter.Flush();
          if (totalNumberOfResourceBlocks.HasValue)
          {
            Create(utcTime, totalNumberOfResourceBlocks.Value);
          }
          // Restarting from now allows one more full period before the context is ended.
          lastUpdate = utcTime;
          holdLastValue = true;

          timeout = false;
        }
      }
    }

    private void OnTimeout(Timeout timeout)
    {
      // Ignores a timeout that arrives after a reset has cleared lastUpdate.
      if (lastUpdate != null)
      {
        this.timeout = true;
      }
    }

    private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
    {
      CreateOutOfContext(ie.UtcTime);
    }

    private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
    {
      // A null or out-of-context element also ends the context, as does any technology other than
      // LTE.
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
      {
        if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
    {
      if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
      {
        if (ie.Value != NORRIRA.Business.EpsRrcStateValue.Connected)
        {
          CreateOutOfContext(ie.UtcTime);
        }
      }
      else
      {
        CreateOutOfContext(ie.UtcTime);
      }
    }

    protected EpsPuschResourceBlockAllocationCountComposer() : base()
    {
      this.counter = new IntervalCounter(1000, 10240);
    }
  }
}
