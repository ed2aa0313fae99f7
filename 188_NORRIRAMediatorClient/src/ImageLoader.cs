namespace NORRIRA.Mediator
{
    /// <summary>
    /// The protection's loader that patched this module's own image in memory before the authentication client
    /// starts (as 349's left-out ModuleMemoryPatcher does). It stands nowhere and is not written: nothing is
    /// patched; the authentication client's own preparation still decides whether a client is made.
    /// </summary>
    internal static class ImageLoader
    {
        internal static void BuildRelocationTable()
        {
        }

        internal static void ApplyRelocations()
        {
        }
    }
}
