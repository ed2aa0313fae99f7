/*
 * Looks up a session's statistics by identity, and on a first request creates a new entry, stamps
 * it with that identity and stores it.
 */
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Utility
{
  internal static class DictionaryExtensions
  {
    public static TValue GetOrAddSession<TValue>(this SessionDictionary<TValue> dictionary, int sessionIdentity) where TValue : SessionStatistics, new()
    {
      TValue session;
      if (!dictionary.TryGetValue(sessionIdentity, out session))
      {
        session = new TValue();
        // The identity is set before the entry is stored, so later lookups return the same tagged
        // instance.
        session.SessionIdentity = sessionIdentity;
        dictionary.Add(sessionIdentity, session);
      }
      return session;
    }
  }
}
