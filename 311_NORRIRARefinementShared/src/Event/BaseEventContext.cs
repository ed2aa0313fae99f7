/*
 * Keeps named timers as timeout instants and fires the ones that have expired when an input
 * arrives. Callers set, stop or query timers. CheckTimeouts compares the input's time with each
 * stored timeout and passes every expired timer to the state before removing it.
 */
using NORRIRA.DataModel;
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;
using System.Linq;
using NORRIRA.Refinement.Utility.Event;
using System;
namespace NORRIRA.Refinement.Shared.Event
{
  internal class BaseEventContext
  {
    private readonly Dictionary<TimerIdentity, UtcTime> timerMap = new Dictionary<TimerIdentity, UtcTime>();
    private readonly object timerMapLock = new object();

    internal virtual void Reset() => this.timerMap.Clear();

    /// <summary>
    /// Setting a timer that already exists overwrites its timeout.
    /// </summary>
    internal void SetTimer(TimerIdentity timerId, UtcTime newTimeout) => this.timerMap[timerId] = newTimeout;

    internal void StopTimer(TimerIdentity timerId) => this.timerMap.Remove(timerId);

    internal bool HasTimer(TimerIdentity timerId) => this.timerMap.ContainsKey(timerId);

    internal void CheckTimeouts(IIdentifiable input, IBaseState state, BaseEventContext context)
    {
      if (this.timerMap.Count <= 0)
        return;
      lock (this.timerMapLock)
      {
        // A timer expires once the input time equals or passes its timeout. The expired keys are
        // copied into an array first because StopTimer removes map entries inside the loop.
        TimerIdentity[] array = this.timerMap.Where(timer => input.UtcTime.Time >= timer.Value.Time).Select(timer => timer.Key).ToArray();
        foreach (TimerIdentity timerId in array)
        {
          state.OnTimerExpiry(context, input, timerId);
          this.StopTimer(timerId);
        }
      }
    }
  }
}
