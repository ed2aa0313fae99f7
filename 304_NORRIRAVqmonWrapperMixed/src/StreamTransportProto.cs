namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Transport protocol bits (written for this part from the engine's values that 345's
/// NativeMethods declares). Test members with a bitwise AND.
/// </summary>
public enum StreamTransportProto : uint
{
  VqmonStreamTransProtoUDP = 0x00000001,
  VqmonStreamTransProtoTCP = 0x00000002,
  VqmonStreamTransProtoRTP = 0x00000010,
  VqmonStreamTransProtoMP2TS = 0x00000020,
}
