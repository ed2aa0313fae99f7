/*
 * Commands a streaming client can receive, from loading a URL to playing.
 */
namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    public enum StreamingClientCommand
    {
        LoadUrl,
        SetVideoQuality,
        Play,
        LoadUrlAndMinimized
    }
}
