using System;

using NORRIRA.Core;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
  public class SubscriptionToken<T> : SubscriptionToken
  {
    /// <summary>
    /// Initializes a token that calls <paramref name="action"/> with <paramref name="value"/> when disposed.
    /// </summary>
    public SubscriptionToken(Action<T> action, T value)
      : base(new SignalAction { action = action, value = value }.DoSignal)
    {
    }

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
