namespace NORRIRA.Business
{
    /// <summary>
    /// Contains something describing an entity.
    /// </summary>
    public interface IDescriptable<T>
    {
        /// <summary>
        /// Settable, so implementers must accept the descriptor being replaced after construction.
        /// </summary>
        T Descriptor { get; set; }
    }
}
