/*
 * Holds a time as two int fields that share their names with the POSIX timeval seconds and
 * microseconds fields.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct TimeVal
{
  public int tv_sec;
  public int tv_usec;
}
