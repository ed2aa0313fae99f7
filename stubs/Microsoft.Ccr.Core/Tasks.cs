// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core): tasks, receivers and the Arbiter that activates them.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A unit of work that a dispatcher queue runs.
    /// </summary>
    public interface ITask
    {
        DispatcherQueue TaskQueue { get; set; }

        IEnumerator<ITask> Execute();
    }

    /// <summary>
    /// Runs a handler on one item.
    /// </summary>
    public class Task<T0> : ITask
    {
        private readonly T0 item;
        private readonly Handler<T0> handler;

        public Task(T0 item, Handler<T0> handler)
        {
            this.item = item;
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            handler(item);
            return null;
        }
    }

    /// <summary>
    /// Runs a handler with no item.
    /// </summary>
    public class Task : ITask
    {
        private readonly Handler handler;

        public Task(Handler handler)
        {
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            handler();
            return null;
        }
    }

    /// <summary>
    /// Waits on a port; once activated, each item the port gives it (one item unless persistent) runs the handler as a task.
    /// </summary>
    public class Receiver<T> : ITask, IActivatable
    {
        private readonly Port<T> port;
        private readonly Handler<T> handler;

        public Receiver(bool persist, Port<T> port, Handler<T> handler)
        {
            Persist = persist;
            this.port = port;
            this.handler = handler;
        }

        public bool Persist { get; private set; }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        public void Activate()
        {
            port.Attach(this);
        }

        internal void Deliver(T item)
        {
            TaskQueue.Enqueue(new Task<T>(item, handler));
        }
    }

    internal interface IActivatable
    {
        void Activate();
    }

    /// <summary>
    /// Creates receivers and activates tasks on dispatcher queues.
    /// </summary>
    public static class Arbiter
    {
        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler)
        {
            return new Receiver<T>(persist, port, handler);
        }

        public static void Activate(DispatcherQueue dispatcherQueue, params ITask[] tasks)
        {
            foreach (ITask task in tasks)
            {
                task.TaskQueue = dispatcherQueue;
                var receiver = task as IActivatable;
                if (receiver != null)
                    receiver.Activate();
                else
                    dispatcherQueue.Enqueue(task);
            }
        }
    }
}
