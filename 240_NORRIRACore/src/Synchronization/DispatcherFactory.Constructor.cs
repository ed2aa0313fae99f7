namespace NORRIRA.Core.Synchronization
{
    public sealed partial class DispatcherFactory
    {
        private DispatcherFactory()
            : base("NORRIRA Dispatcher")
        {
        }
    }
}
