namespace NORRIRA.Refinement.Composer
{
    /// <summary>
    /// This is an empty stub composer to represent why composers are needed.
    /// </summary>
    public abstract class ContainerComposer : Composer
    {
        protected ContainerComposer()
            : base(int.MaxValue)
        {
        }
    }
}
