/*
 * Callbacks that report current channel and file progress as percent.
 */
namespace NORRIRA.Route
{
    public delegate void SetCurrentChannelProgress(int percent);

    public delegate void SetCurrentFileProgress(int percent);
}
