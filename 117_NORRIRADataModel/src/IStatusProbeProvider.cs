using System.Collections.Generic;

using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
  /// <summary>
  /// The sequence may be lazy, so enumerating it twice may compute it twice.
  /// </summary>
  public interface IStatusProbeProvider
  {
    /// <summary>
    /// Return a list over the messages that is needed for status of the platform.
    /// </summary>
    IEnumerable<MessageIdentity> StatusMessages { get; }
  }
}
