/*
 * Holds received bytes, how many of them are valid, and the SynchronizationContext current on the
 * creating thread. Create(int) allocates an empty buffer of that size with Count 0, while
 * Create(byte[]) wraps the given array with Count equal to its length. Count is freely settable
 * and is not checked against Capacity.
 */
using System.Threading;

namespace NORRIRA.Equipment.Framework {
    public class DataReceivedEventArgs : System.EventArgs {
        int m_capacity;
        byte[] m_data;
        int m_count;
        System.Threading.SynchronizationContext m_synchronizationContext;
        public static DataReceivedEventArgs Create(int capacity) {
            return new DataReceivedEventArgs(capacity);
        }

        public static DataReceivedEventArgs Create(byte[] data) {
            return new DataReceivedEventArgs(data);
        }

        public byte[] Data {
            get { return m_data; }
            private set {
                m_data = value;
            }
        }

        public int Count {
            get { return m_count; }
            set {
                m_count = value;
            }
        }

        /// <summary>
        /// Capacity starts at 0, so Create(0) leaves Data null because the setter only allocates on
        /// a change.
        /// </summary>
        internal DataReceivedEventArgs(int capacity) {
            SynchronizationContext = System.Threading.SynchronizationContext.Current;
            Capacity = capacity;
            Count = 0;
        }

        /// <summary>
        /// Data is set after Capacity because Capacity's setter installs a fresh array; in the
        /// other order the caller's bytes would be replaced. A null array throws at data.Length.
        /// </summary>
        internal DataReceivedEventArgs(byte[] data) {
            SynchronizationContext = System.Threading.SynchronizationContext.Current;
            Capacity = data.Length;
            Data = data;
            Count = Capacity;
        }

        internal System.Threading.SynchronizationContext SynchronizationContext {
            get { return m_synchronizationContext; }

            set {
                m_synchronizationContext = value;
            }
        }

        internal int Capacity {
            get {
                return m_capacity;
            }
            private set {
                if (m_capacity != value) {
                    m_capacity = value;
                    Data = new byte[m_capacity];
                }
            }
        }
    }

}
