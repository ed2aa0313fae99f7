using System;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
  public class SubscriptionToken<T> : SubscriptionToken
  {
    /// <summary>
    /// Pairs an action with the value that it is invoked with.
    /// </summary>
    private sealed class SignalAction
    {
      public Action<T> action;
      public T value;

      public void
      DoSignal()
      {
        // Calls action with its paired value; action must be set before this runs.
        action(value);
      }
    }
  }
}
