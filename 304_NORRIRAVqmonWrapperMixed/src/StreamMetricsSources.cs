namespace NORRIRA.VqmonWrapper.Mixed;

/// <summary>
/// Where a voice metric came from (written for this part: no file names a member, so it has none;
/// uint, the native width of the engine's other enums, is a guess).
/// </summary>
public enum StreamMetricsSources : uint
{
}
