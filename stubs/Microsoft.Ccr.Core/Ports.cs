// Stand-in for the Concurrency and Coordination Runtime (Microsoft.Ccr.Core): ports that queue posted items and hand them to
// the receivers activated on them, which run their handlers as tasks on a dispatcher queue.
using System;
using System.Collections.Generic;

namespace Microsoft.Ccr.Core
{
    public delegate void Handler();

    /// <summary>
    /// The value posted where only the signal counts (the type parameter of a background run that returns nothing).
    /// </summary>
    public sealed class EmptyValue
    {
        public static readonly EmptyValue SharedInstance = new EmptyValue();
    }

    public delegate void Handler<T0>(T0 parameter0);

    /// <summary>
    /// A port that takes items of any type.
    /// </summary>
    public interface IPort
    {
        void PostUnknownType(object item);

        bool TryPostUnknownType(object item);
    }

    /// <summary>
    /// A queue of items of type <typeparamref name="T"/>: a posted item goes to the first receiver activated on the port,
    /// or waits in the port until one is.
    /// </summary>
    public class Port<T> : IPort
    {
        private readonly Queue<T> items = new Queue<T>();
        private readonly List<Receiver<T>> receivers = new List<Receiver<T>>();
        private readonly object sync = new object();

        public int ItemCount
        {
            get { lock (sync) return items.Count; }
        }

        public void Post(T item)
        {
            Receiver<T> receiver;
            lock (sync)
            {
                receiver = TakeReceiver(item);
                if (receiver == null)
                {
                    items.Enqueue(item);
                    return;
                }
            }

            receiver.Deliver(item);
        }

        /// <summary>
        /// A receiver that runs <paramref name="handler"/> on the next item of this port.
        /// </summary>
        public Receiver<T> Receive(Handler<T> handler)
        {
            return new Receiver<T>(false, this, handler);
        }

        /// <summary>
        /// A receiver that waits until the port has an item and leaves it there, to be taken by the conversion to T.
        /// </summary>
        public Receiver<T> Receive()
        {
            return new Receiver<T>(false, this, PutBack);
        }

        /// <summary>
        /// Takes the first item waiting in the port (the default value when there is none).
        /// </summary>
        public static implicit operator T(Port<T> port)
        {
            T item;
            port.Test(out item);
            return item;
        }

        /// <summary>
        /// Drops every item waiting in the port.
        /// </summary>
        public void Clear()
        {
            lock (sync) items.Clear();
        }

        private void PutBack(T item)
        {
            lock (sync)
            {
                var rest = items.ToArray();
                items.Clear();
                items.Enqueue(item);
                foreach (T other in rest)
                    items.Enqueue(other);
            }
        }

        public bool Test(out T item)
        {
            lock (sync)
            {
                if (items.Count > 0)
                {
                    item = items.Dequeue();
                    return true;
                }
            }

            item = default(T);
            return false;
        }

        /// <summary>
        /// Removes and returns the first item waiting in the port, or null when there is none.
        /// </summary>
        public object Test()
        {
            T item;
            return Test(out item) ? (object)item : null;
        }

        public void PostUnknownType(object item)
        {
            Post((T)item);
        }

        public bool TryPostUnknownType(object item)
        {
            if (!(item is T) && item != null)
                return false;
            Post((T)item);
            return true;
        }

        internal void Attach(Receiver<T> receiver)
        {
            var pending = new List<T>();
            lock (sync)
            {
                receivers.Add(receiver);
                var kept = new Queue<T>();
                while (items.Count > 0 && receivers.Contains(receiver))
                {
                    T item = items.Dequeue();
                    if (!receiver.Accepts(item))
                    {
                        kept.Enqueue(item);
                        continue;
                    }

                    pending.Add(item);
                    if (!receiver.Persist)
                        receivers.Remove(receiver);
                }

                while (items.Count > 0)
                    kept.Enqueue(items.Dequeue());
                while (kept.Count > 0)
                    items.Enqueue(kept.Dequeue());
            }

            foreach (T item in pending)
                receiver.Deliver(item);
        }

        internal void Detach(Receiver<T> receiver)
        {
            lock (sync) receivers.Remove(receiver);
        }

        private Receiver<T> TakeReceiver(T item)
        {
            // The first receiver whose predicate, if any, takes the item.
            int index = receivers.FindIndex(r => r.Accepts(item));
            if (index < 0)
                return null;
            Receiver<T> receiver = receivers[index];
            if (!receiver.Persist)
                receivers.RemoveAt(index);
            return receiver;
        }
    }

    /// <summary>
    /// A set of ports, one for each item type; an item is posted to the port of its type.
    /// </summary>
    public class PortSet<T0, T1> : IPort
    {
        public PortSet()
        {
            P0 = new Port<T0>();
            P1 = new Port<T1>();
        }

        public Port<T0> P0 { get; private set; }

        public Port<T1> P1 { get; private set; }

        public void Post(T0 item) { P0.Post(item); }

        public void Post(T1 item) { P1.Post(item); }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
                throw new InvalidOperationException("No port of this port set takes items of type " + item.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            return P0.TryPostUnknownType(item) || P1.TryPostUnknownType(item);
        }

        /// <summary>
        /// A choice that runs <paramref name="handler0"/> or <paramref name="handler1"/> on the first item either port gets.
        /// </summary>
        public Choice Choice(Handler<T0> handler0, Handler<T1> handler1)
        {
            return Arbiter.Choice(Arbiter.Receive(false, P0, handler0), Arbiter.Receive(false, P1, handler1));
        }

        public Receiver<T0> Receive(Handler<T0> handler) { return P0.Receive(handler); }

        public Receiver<T1> Receive(Handler<T1> handler) { return P1.Receive(handler); }

        public static implicit operator Port<T0>(PortSet<T0, T1> portSet) { return portSet.P0; }

        public static implicit operator Port<T1>(PortSet<T0, T1> portSet) { return portSet.P1; }
    }

    /// <summary>
    /// A set of three ports, one for each item type.
    /// </summary>
    public class PortSet<T0, T1, T2> : IPort
    {
        public PortSet()
        {
            P0 = new Port<T0>();
            P1 = new Port<T1>();
            P2 = new Port<T2>();
        }

        public Port<T0> P0 { get; private set; }

        public Port<T1> P1 { get; private set; }

        public Port<T2> P2 { get; private set; }

        public void Post(T0 item) { P0.Post(item); }

        public void Post(T1 item) { P1.Post(item); }

        public void Post(T2 item) { P2.Post(item); }

        /// <summary>
        /// A receiver that runs <paramref name="handler"/> on the next item of the first port.
        /// </summary>
        public Receiver<T0> Receive(Handler<T0> handler) { return P0.Receive(handler); }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
                throw new InvalidOperationException("No port of this port set takes items of type " + item.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            return P0.TryPostUnknownType(item) || P1.TryPostUnknownType(item) || P2.TryPostUnknownType(item);
        }

        public static implicit operator Port<T0>(PortSet<T0, T1, T2> portSet) { return portSet.P0; }

        public static implicit operator Port<T1>(PortSet<T0, T1, T2> portSet) { return portSet.P1; }

        public static implicit operator Port<T2>(PortSet<T0, T1, T2> portSet) { return portSet.P2; }
    }

    /// <summary>
    /// A set of four ports, one for each item type.
    /// </summary>
    public class PortSet<T0, T1, T2, T3> : IPort
    {
        public PortSet()
        {
            P0 = new Port<T0>();
            P1 = new Port<T1>();
            P2 = new Port<T2>();
            P3 = new Port<T3>();
        }

        public Port<T0> P0 { get; private set; }

        public Port<T1> P1 { get; private set; }

        public Port<T2> P2 { get; private set; }

        public Port<T3> P3 { get; private set; }

        public void Post(T0 item) { P0.Post(item); }

        public void Post(T1 item) { P1.Post(item); }

        public void Post(T2 item) { P2.Post(item); }

        public void Post(T3 item) { P3.Post(item); }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
                throw new InvalidOperationException("No port of this port set takes items of type " + item.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            return P0.TryPostUnknownType(item) || P1.TryPostUnknownType(item) || P2.TryPostUnknownType(item) || P3.TryPostUnknownType(item);
        }

        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3> portSet) { return portSet.P0; }

        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3> portSet) { return portSet.P1; }

        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3> portSet) { return portSet.P2; }

        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3> portSet) { return portSet.P3; }
    }

    /// <summary>
    /// A set of seven ports, one for each item type.
    /// </summary>
    public class PortSet<T0, T1, T2, T3, T4, T5, T6> : IPort
    {
        public PortSet()
        {
            P0 = new Port<T0>();
            P1 = new Port<T1>();
            P2 = new Port<T2>();
            P3 = new Port<T3>();
            P4 = new Port<T4>();
            P5 = new Port<T5>();
            P6 = new Port<T6>();
        }

        public Port<T0> P0 { get; private set; }

        public Port<T1> P1 { get; private set; }

        public Port<T2> P2 { get; private set; }

        public Port<T3> P3 { get; private set; }

        public Port<T4> P4 { get; private set; }

        public Port<T5> P5 { get; private set; }

        public Port<T6> P6 { get; private set; }

        public void Post(T0 item) { P0.Post(item); }

        public void Post(T1 item) { P1.Post(item); }

        public void Post(T2 item) { P2.Post(item); }

        public void Post(T3 item) { P3.Post(item); }

        public void Post(T4 item) { P4.Post(item); }

        public void Post(T5 item) { P5.Post(item); }

        public void Post(T6 item) { P6.Post(item); }

        public void PostUnknownType(object item)
        {
            if (!TryPostUnknownType(item))
                throw new InvalidOperationException("No port of this port set takes items of type " + item.GetType());
        }

        public bool TryPostUnknownType(object item)
        {
            return P0.TryPostUnknownType(item) || P1.TryPostUnknownType(item) || P2.TryPostUnknownType(item) || P3.TryPostUnknownType(item)
                || P4.TryPostUnknownType(item) || P5.TryPostUnknownType(item) || P6.TryPostUnknownType(item);
        }

        public static implicit operator Port<T0>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P0; }

        public static implicit operator Port<T1>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P1; }

        public static implicit operator Port<T2>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P2; }

        public static implicit operator Port<T3>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P3; }

        public static implicit operator Port<T4>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P4; }

        public static implicit operator Port<T5>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P5; }

        public static implicit operator Port<T6>(PortSet<T0, T1, T2, T3, T4, T5, T6> portSet) { return portSet.P6; }
    }
}
