using Microsoft.Practices.Prism.PubSubEvents;

namespace NORRIRA.ImagePositioning.Common.Events
{
    /// <summary>
    /// Event that should occur when th user wants to export TAB-files.
    /// </summary>
    public class ExportTabFileEvent : PubSubEvent<ExportTabFileEventArguments>
    {
    }
}
