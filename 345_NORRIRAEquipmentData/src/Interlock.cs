/*
 * Wraps the atomic int operations of System.Threading.Interlocked behind IInterlock so callers use
 * them through an instance; four methods pass their arguments straight through, while Read goes
 * through a long copy.
 */
using System.Threading;

namespace NORRIRA.Equipment.Data
{
    public class Interlock : IInterlock
    {
        /// <summary>
        /// Returns the value location1 held before the call; value is stored only when that value
        /// equaled comparand.
        /// </summary>
        public int CompareExchange(ref int location1, int value, int comparand)
        {
            return
                Interlocked.CompareExchange(
                    ref location1,
                    value,
                    comparand);
        }

        public int Exchange(ref int location1, int value)
        {
            return
                Interlocked.Exchange(
                    ref location1,
                    value);
        }

        public int Increment(ref int location)
        {
            return
                Interlocked.Increment(
                    ref location);
        }

        public int Decrement(ref int location)
        {
            return
                Interlocked.Decrement(
                    ref location);
        }

        public int Read(ref int location)
        {
            // The int is widened into a local long for Interlocked.Read, so the cast back to int
            // never loses data.
            long value = location;
            return
                (int)Interlocked.Read(
                    ref value);
        }
    }
}
