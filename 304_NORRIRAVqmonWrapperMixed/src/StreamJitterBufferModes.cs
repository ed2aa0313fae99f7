namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Mode of the emulated jitter buffer (written for this part: no file names a member, so it has
/// none; uint, the native width of the engine's other enums, is a guess).
/// </summary>
public enum StreamJitterBufferModes : uint
{
}
