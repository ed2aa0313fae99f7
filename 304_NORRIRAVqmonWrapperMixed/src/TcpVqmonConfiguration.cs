/*
 * Wraps the TCP playout buffer settings as the only member of a configuration struct.
 */
namespace NORRIRA.VqmonWrapper.Mixed;

public struct TcpVqmonConfiguration
{
  public TcpStreamPlayoutBufferConfiguration TcpBufferConfiguration;
}
