namespace NORRIRA.Equipment.Data
{
    /// <summary>
    /// Provide a safe replacement for <see cref="Interlocked"/>
    /// </summary>
    public interface IInterlock
    {
        /// <summary>
        /// The argument order follows Interlocked.CompareExchange: target, new value, then
        /// comparand.
        /// </summary>
        int CompareExchange(ref int location1, int value, int comparand);

        int Exchange(ref int location1, int value);

        int Increment(ref int location);

        int Decrement(ref int location);

        int Read(ref int location);
    }
}
