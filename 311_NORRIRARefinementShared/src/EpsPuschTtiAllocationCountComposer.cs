/*
 * Counts allocated uplink TTIs, one per subframe reported through OnAllocatedTti, in an
 * IntervalCounter and emits totals through Create. A looping task listens for disconnect, radio
 * technology and RRC state elements, and each of them can end the context. After the first
 * allocation, a 1000 ms timeout is armed: the first expiry flushes the counter and restarts the
 * wait, and a second expiry with no new allocation ends the context.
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
  [ComposerDependency(InformationElementIdentity.EpsRrcState)]
  [ComposerDependency(true)]
  [ComposerDependency(InformationElementIdentity.RadioTechnology)]
  [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
  public abstract class EpsPuschTtiAllocationCountComposer : NORRIRA.InformationElement.EpsPuschTtiAllocationCountComposer
  {
    /// <summary>
    /// Quiet period after lastUpdate before OnTimeout is raised.
    /// </summary>
    private static readonly TimeSpan TimeoutValue = TimeSpan.FromMilliseconds(1000.0);

    private IntervalCounter counter;

    /// <summary>
    /// Stays null until an allocation arrives; a reset clears it again, and while it is null no
    /// timeout is armed.
    /// </summary>
    private UtcTime lastUpdate;
    /// <summary>
    /// True once a timeout has flushed the counter, so a further timeout ends the context.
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
        // Rebuilt every pass so the timeout tracks the latest lastUpdate.
        if (lastUpdate != null)
        {
          task = ComposerTaskBuilder.Multi
            (
              ComposerTaskBuilder.Timeout(lastUpdate, EpsPuschTtiAllocationCountComposer.TimeoutValue, OnTimeout),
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
    protected void OnAllocatedTti(UtcTime utcTime, ushort systemFrameNumber, byte subFrameNumber)
    {
      // Each call adds one TTI at index frame times ten plus subframe, e.g. frame 12, subframe 4
      // gives 124; the value is emitted only when Add yields one.
      int? totalNumberOfResourceBlocks = counter.Add(systemFrameNumber * 10 + subFrameNumber, 1);
      if (totalNumberOfResourceBlocks.HasValue)
      {
        Create(utcTime, totalNumberOfResourceBlocks.Value);
      }

      // A fresh allocation cancels any pending timeout and the hold state.
      lastUpdate = utcTime;
      holdLastValue = false;
      timeout = false;
    }

    protected override void OnOutOfContext(NORRIRA.Domain.Refinement.InformationElement informationElement)
    {
      // Dropping lastUpdate makes Handler stop arming the timeout until data returns.
      counter.Reset();

      lastUpdate = null;
      holdLastValue = false;
      timeout = false;
    }

    protected void OnHandleQueuedTimeout(UtcTime utcTime)
    {
      // Nothing happens unless OnTimeout flagged an expiry after the last allocation or flush.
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
          // Restarts the timer from now, giving one more period before the context ends.
          lastUpdate = utcTime;
          holdLastValue = true;

          timeout = false;
        }
      }
    }

    private void OnTimeout(Timeout timeout)
    {
      // A timeout after a reset, when lastUpdate is null, is ignored.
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
      // Invalid or null states end the context, as does any valid state other than Connected.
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

    protected EpsPuschTtiAllocationCountComposer() : base()
    {
      this.counter = new IntervalCounter(1000, 10240);
    }
  }
}
