// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core): tasks, receivers, choices, iterative tasks and the
// Arbiter that activates them.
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
    public class Receiver<T> : ITask, IActivatable, IAwaitable, IChoiceBranch, IInterleaveBranch
    {
        private readonly Port<T> port;
        private readonly Handler<T> handler;
        private readonly IteratorHandler<T> iteratorHandler;
        private readonly Predicate<T> predicate;
        private Choice choice;
        private Action continuation;
        private InterleaveGate gate;
        private bool exclusive;
        private Action afterRun;

        public Receiver(bool persist, Port<T> port, Handler<T> handler)
            : this(persist, port, handler, null)
        {
        }

        public Receiver(bool persist, Port<T> port, Handler<T> handler, Predicate<T> predicate)
        {
            Persist = persist;
            this.port = port;
            this.handler = handler;
            this.predicate = predicate;
        }

        /// <summary>
        /// A receiver that runs the iterator <paramref name="handler"/> gives for each item, to its end.
        /// </summary>
        public Receiver(bool persist, Port<T> port, IteratorHandler<T> handler)
        {
            Persist = persist;
            this.port = port;
            this.iteratorHandler = handler;
        }

        internal bool Accepts(T item)
        {
            return predicate == null || predicate(item);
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
            Action done = continuation;
            if (choice != null)
            {
                if (!choice.Claim(this))
                {
                    // Another branch of the choice won: the item stays in the port.
                    port.Post(item);
                    return;
                }

                done = choice.Continuation;
            }

            Handler<T> run = value =>
            {
                Action<Action> work = release =>
                {
                    Action finish = () =>
                    {
                        release();
                        if (afterRun != null)
                            afterRun();
                        if (done != null)
                            done();
                    };
                    if (iteratorHandler != null)
                    {
                        new IteratorRunner(iteratorHandler(value), TaskQueue, finish).Step();
                        return;
                    }

                    handler(value);
                    finish();
                };
                if (gate == null)
                    work(() => { });
                else
                    gate.Run(exclusive, work);
            };
            if (TaskQueue == null)
                run(item);
            else
                TaskQueue.Enqueue(new Task<T>(item, run));
        }

        void IAwaitable.Await(DispatcherQueue queue, Action done)
        {
            if (TaskQueue == null)
                TaskQueue = queue;
            continuation = done;
            Activate();
        }

        void IChoiceBranch.Arm(Choice owner, DispatcherQueue queue)
        {
            choice = owner;
            TaskQueue = queue;
            Activate();
        }

        void IChoiceBranch.Disarm()
        {
            port.Detach(this);
        }

        void IInterleaveBranch.Join(InterleaveGate owner, bool exclusiveBranch, DispatcherQueue queue, Action teardown)
        {
            gate = owner;
            exclusive = exclusiveBranch;
            afterRun = teardown;
            TaskQueue = queue;
            Activate();
        }

        void IInterleaveBranch.Leave()
        {
            port.Detach(this);
        }
    }

    internal interface IInterleaveBranch
    {
        void Join(InterleaveGate owner, bool exclusive, DispatcherQueue queue, Action teardown);

        void Leave();
    }

    /// <summary>
    /// Lets an interleave's exclusive handlers run alone and its concurrent handlers run together; work that cannot
    /// start yet waits in arrival order. A handler holds the gate until it calls the release it is given.
    /// </summary>
    internal sealed class InterleaveGate
    {
        private readonly object sync = new object();
        private readonly Queue<KeyValuePair<bool, Action<Action>>> waiting = new Queue<KeyValuePair<bool, Action<Action>>>();
        private int concurrentRunning;
        private bool exclusiveRunning;

        internal void Run(bool exclusive, Action<Action> work)
        {
            lock (sync)
            {
                if (waiting.Count > 0 || !CanStart(exclusive))
                {
                    waiting.Enqueue(new KeyValuePair<bool, Action<Action>>(exclusive, work));
                    return;
                }

                Start(exclusive);
            }

            work(() => Release(exclusive));
        }

        private bool CanStart(bool exclusive)
        {
            return exclusive ? !exclusiveRunning && concurrentRunning == 0 : !exclusiveRunning;
        }

        private void Start(bool exclusive)
        {
            if (exclusive)
                exclusiveRunning = true;
            else
                concurrentRunning++;
        }

        private void Release(bool exclusive)
        {
            var ready = new List<KeyValuePair<bool, Action<Action>>>();
            lock (sync)
            {
                if (exclusive)
                    exclusiveRunning = false;
                else
                    concurrentRunning--;

                while (waiting.Count > 0 && CanStart(waiting.Peek().Key))
                {
                    var next = waiting.Dequeue();
                    Start(next.Key);
                    ready.Add(next);
                }
            }

            foreach (var next in ready)
            {
                bool nextExclusive = next.Key;
                next.Value(() => Release(nextExclusive));
            }
        }
    }

    /// <summary>
    /// Receivers of an interleave.
    /// </summary>
    public abstract class ReceiverGroup : IEnumerable<ITask>
    {
        private readonly List<ITask> receivers = new List<ITask>();

        protected ReceiverGroup(params ITask[] receivers)
        {
            this.receivers.AddRange(receivers);
        }

        public void Add(ITask receiver)
        {
            receivers.Add(receiver);
        }

        public IEnumerator<ITask> GetEnumerator()
        {
            return receivers.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// Receivers that run alone, once, and end the interleave.
    /// </summary>
    public class TeardownReceiverGroup : ReceiverGroup
    {
        public TeardownReceiverGroup(params ITask[] receivers) : base(receivers) { }
    }

    /// <summary>
    /// Receivers that run alone.
    /// </summary>
    public class ExclusiveReceiverGroup : ReceiverGroup
    {
        public ExclusiveReceiverGroup(params ITask[] receivers) : base(receivers) { }
    }

    /// <summary>
    /// Receivers that run together, but never with an exclusive or teardown one.
    /// </summary>
    public class ConcurrentReceiverGroup : ReceiverGroup
    {
        public ConcurrentReceiverGroup(params ITask[] receivers) : base(receivers) { }
    }

    /// <summary>
    /// Activates its receivers under one gate; once a teardown receiver has run, all of them leave their ports.
    /// </summary>
    public class Interleave : ITask, IActivatable
    {
        private readonly InterleaveGate gate = new InterleaveGate();
        private readonly TeardownReceiverGroup teardown;
        private readonly ExclusiveReceiverGroup exclusive;
        private readonly ConcurrentReceiverGroup concurrent;

        public Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            this.teardown = teardown;
            this.exclusive = exclusive;
            this.concurrent = concurrent;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        public void Activate()
        {
            foreach (ITask receiver in teardown)
                ((IInterleaveBranch)receiver).Join(gate, true, TaskQueue, TearDown);
            foreach (ITask receiver in exclusive)
                ((IInterleaveBranch)receiver).Join(gate, true, TaskQueue, null);
            foreach (ITask receiver in concurrent)
                ((IInterleaveBranch)receiver).Join(gate, false, TaskQueue, null);
        }

        private void TearDown()
        {
            foreach (ReceiverGroup group in new ReceiverGroup[] { teardown, exclusive, concurrent })
                foreach (ITask receiver in group)
                    ((IInterleaveBranch)receiver).Leave();
        }
    }

    internal interface IActivatable
    {
        void Activate();
    }

    /// <summary>
    /// A task an iterator can yield: it calls back once its handler has run.
    /// </summary>
    internal interface IAwaitable
    {
        void Await(DispatcherQueue queue, Action done);
    }

    internal interface IChoiceBranch
    {
        void Arm(Choice owner, DispatcherQueue queue);

        void Disarm();
    }

    /// <summary>
    /// Waits on several receivers: the first that gets an item runs its handler, the others are removed from their ports.
    /// </summary>
    public class Choice : ITask, IActivatable, IAwaitable
    {
        private readonly ITask[] branches;
        private int claimed;

        public Choice(params ITask[] branches)
        {
            this.branches = branches;
        }

        public DispatcherQueue TaskQueue { get; set; }

        internal Action Continuation { get; private set; }

        public IEnumerator<ITask> Execute()
        {
            Activate();
            return null;
        }

        public void Activate()
        {
            foreach (ITask branch in branches)
            {
                if (System.Threading.Volatile.Read(ref claimed) != 0)
                    break;
                ((IChoiceBranch)branch).Arm(this, TaskQueue);
            }
        }

        void IAwaitable.Await(DispatcherQueue queue, Action done)
        {
            if (TaskQueue == null)
                TaskQueue = queue;
            Continuation = done;
            Activate();
        }

        internal bool Claim(ITask winner)
        {
            if (System.Threading.Interlocked.Exchange(ref claimed, 1) != 0)
                return false;
            foreach (ITask branch in branches)
                if (branch != winner)
                    ((IChoiceBranch)branch).Disarm();
            return true;
        }
    }

    /// <summary>
    /// Gives the iterator that an <see cref="IterativeTask"/> runs.
    /// </summary>
    public delegate IEnumerator<ITask> IteratorHandler();

    public delegate IEnumerator<ITask> IteratorHandler<T0>(T0 parameter0);

    public delegate IEnumerator<ITask> IteratorHandler<T0, T1>(T0 parameter0, T1 parameter1);

    public delegate IEnumerator<ITask> IteratorHandler<T0, T1, T2>(T0 parameter0, T1 parameter1, T2 parameter2);

    /// <summary>
    /// Runs an iterator: each task it yields is awaited (a receiver or choice until its handler has run, a nested
    /// iterative task until its iterator ends) before the iterator goes on.
    /// </summary>
    public class IterativeTask : ITask
    {
        private readonly IteratorHandler handler;

        public IterativeTask(IteratorHandler handler)
        {
            this.handler = handler;
        }

        public DispatcherQueue TaskQueue { get; set; }

        public IEnumerator<ITask> Execute()
        {
            new IteratorRunner(handler(), TaskQueue, null).Step();
            return null;
        }

        internal IEnumerator<ITask> CreateIterator()
        {
            return handler();
        }
    }

    /// <summary>
    /// Runs the iterator that a handler gives for one argument.
    /// </summary>
    public class IterativeTask<T0> : IterativeTask
    {
        public IterativeTask(T0 t0, IteratorHandler<T0> handler)
            : base(() => handler(t0))
        {
        }
    }

    /// <summary>
    /// Runs the iterator that a handler gives for two arguments.
    /// </summary>
    public class IterativeTask<T0, T1> : IterativeTask
    {
        public IterativeTask(T0 t0, T1 t1, IteratorHandler<T0, T1> handler)
            : base(() => handler(t0, t1))
        {
        }
    }

    /// <summary>
    /// Runs the iterator that a handler gives for three arguments.
    /// </summary>
    public class IterativeTask<T0, T1, T2> : IterativeTask
    {
        public IterativeTask(T0 t0, T1 t1, T2 t2, IteratorHandler<T0, T1, T2> handler)
            : base(() => handler(t0, t1, t2))
        {
        }
    }

    internal sealed class IteratorRunner
    {
        private readonly IEnumerator<ITask> iterator;
        private readonly DispatcherQueue queue;
        private readonly Action done;

        internal IteratorRunner(IEnumerator<ITask> iterator, DispatcherQueue queue, Action done)
        {
            this.iterator = iterator;
            this.queue = queue;
            this.done = done;
        }

        internal void Step()
        {
            while (true)
            {
                if (iterator == null || !iterator.MoveNext())
                {
                    if (iterator != null)
                        iterator.Dispose();
                    if (done != null)
                        done();
                    return;
                }

                ITask next = iterator.Current;
                if (next == null)
                    continue;

                var nested = next as IterativeTask;
                if (nested != null)
                {
                    new IteratorRunner(nested.CreateIterator(), queue, Step).Step();
                    return;
                }

                var awaitable = next as IAwaitable;
                if (awaitable != null)
                {
                    awaitable.Await(queue, Step);
                    return;
                }

                if (next.TaskQueue == null)
                    next.TaskQueue = queue;
                next.Execute();
            }
        }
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

        /// <summary>
        /// A receiver of one item (the LG driver's interrogators, 254, wait so for their ports).
        /// </summary>
        public static Receiver<T> Receive<T>(Port<T> port, Handler<T> handler)
        {
            return Receive(false, port, handler);
        }

        /// <summary>
        /// A receiver that takes only the items <paramref name="predicate"/> accepts; the others stay for other receivers.
        /// </summary>
        public static Receiver<T> Receive<T>(bool persist, Port<T> port, Handler<T> handler, Predicate<T> predicate)
        {
            return new Receiver<T>(persist, port, handler, predicate);
        }

        public static Receiver<T> ReceiveWithIterator<T>(bool persist, Port<T> port, IteratorHandler<T> handler)
        {
            return new Receiver<T>(persist, port, handler);
        }

        public static Interleave Interleave(TeardownReceiverGroup teardown, ExclusiveReceiverGroup exclusive, ConcurrentReceiverGroup concurrent)
        {
            return new Interleave(teardown, exclusive, concurrent);
        }

        public static Choice Choice(params ITask[] branches)
        {
            return new Choice(branches);
        }

        // A choice between the two ports of a result port set: the handler of whichever gets the first item runs.
        public static Choice Choice<T0, T1>(PortSet<T0, T1> resultPort, Handler<T0> handler0, Handler<T1> handler1)
        {
            return resultPort.Choice(handler0, handler1);
        }

        // A task to run on the queue; an iterator that yields it goes on once the task (an iterative task: its iterator)
        // has ended.
        public static ITask ExecuteToCompletion(DispatcherQueue dispatcherQueue, ITask task)
        {
            task.TaskQueue = dispatcherQueue;
            return task;
        }

        public static ITask FromIteratorHandler(Func<IEnumerator<ITask>> handler)
        {
            return new IterativeTask(() => handler());
        }

        public static void Activate(ITaskQueue taskQueue, params ITask[] tasks)
        {
            Activate((DispatcherQueue)taskQueue, tasks);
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
