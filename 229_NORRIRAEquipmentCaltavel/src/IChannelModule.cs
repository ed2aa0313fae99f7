/*
 * Lifecycle contract where Activate and Deactivate switch the module and Active reports its state.
 */
namespace NORRIRA.Equipment.Caltavel
{
    public interface IChannelModule
    {
        void Activate();
        void Deactivate();
        bool Active { get; }
    }
}
