/*
 * Subscribes an action on a WPF Dispatcher; the returned IDisposable ends the subscription.
 */
using System;
using System.Windows.Threading;

namespace NORRIRA.Domain.Refinement
{
    public interface IThreadDispatcherPublisher
    {
        IDisposable SubscribeOn(Dispatcher dispatcher, Action<ComposerGroupContainer> containerAction);
    }
}
