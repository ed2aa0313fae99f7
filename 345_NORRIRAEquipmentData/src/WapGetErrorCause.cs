/*
 * Maps a WapGetErrorType onto an ErrorCauseIdentity by casting, as an extension method.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Data
{
  static class WapGetErrorCause
  {
    public static ErrorCauseIdentity Create(this WapGetErrorType value)
    {
      return (ErrorCauseIdentity)value;
    }
  }
}
