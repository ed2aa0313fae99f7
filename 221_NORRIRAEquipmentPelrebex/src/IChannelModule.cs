/*
 * Declares a module with an active flag, a way to attach a synchronizer, and activate and
 * deactivate calls.
 */
namespace NORRIRA.Equipment.Pelrebex
{
    using global::NORRIRA.Core.Synchronization;

    public interface IChannelModule
    {
        bool Active { get; }

        void AttachSynchronizer(Synchronizer synchronizer);

        void Activate();

        void Deactivate();
    }
}
