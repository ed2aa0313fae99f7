namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// Written: the vendor composers (104, 064, 317) build their choice from an array of tasks in the
    /// extension form (new IComposerTask[] { ... }.Choice()); it is ComposerTaskBuilder.Choice over those tasks.
    /// </summary>
    public static class ComposerTaskExtensions
    {
        public static IComposerTask Choice<T>(this T[] tasks) where T : IComposerTask
        {
            return ComposerTaskBuilder.Choice(tasks);
        }
    }
}
