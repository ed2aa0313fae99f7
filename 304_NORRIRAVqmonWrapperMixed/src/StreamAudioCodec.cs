namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Audio codec ids, 0x1xxx (written for this part from the engine's list that 345's NativeMethods
/// declares). Stored as ushort to match the native width.
/// </summary>
public enum StreamAudioCodec : ushort
{
  Unknown = 0,
  MPEGL1 = 0x1001,
  MPEGL2 = 0x1002,
  MPEGL3 = 0x1003,
  MPEG2AAC = 0x1004,
  AC3 = 0x1005,
  MPEG4AAC = 0x1006,
  MPEG4LDAAC = 0x1007,
  MPEG4HEAAC = 0x1008,
  Max = 0x1009,
  SDPPktLoopback = 0x1FF2,
  User1 = 0x1FFC,
  User2 = 0x1FFD,
  User3 = 0x1FFE,
  User4 = 0x1FFF,
}
