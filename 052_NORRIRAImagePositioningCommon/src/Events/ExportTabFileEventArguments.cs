namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Arguments for the <see cref="ExportTabFileEvent"/> event.
    /// </summary>
    public class ExportTabFileEventArguments
    {
    }
}
