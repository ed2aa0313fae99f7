namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Video codec ids, 0x2xxx (written for this part from the engine's list that 345's NativeMethods
/// declares). Stored as ushort to match the native width.
/// </summary>
public enum StreamVideoCodec : ushort
{
  Unknown = 0,
  JPEG = 0x2001,
  MPEG1 = 0x2002,
  MPEG2 = 0x2003,
  H261 = 0x2004,
  H263 = 0x2005,
  H263Plus = 0x2006,
  H264 = 0x2007,
  Mpeg4 = 0x2008,
  VC1 = 0x2009,
  Max = 0x200A,
  SDPPktLoopback = 0x2FF2,
  User1 = 0x2FFC,
  User2 = 0x2FFD,
  User3 = 0x2FFE,
  User4 = 0x2FFF,
}
