/*
 * Provides diagnostic helpers and small data holders for the mediator. TraceSink.Trace and
 * DebugOutput.WriteDebug accept text and return without using it. DiagnosticLog's static
 * constructor resets a counter and stores an ASCII prefix, while its Log overloads return at once
 * and IsActive reports true. TokenPair keeps two origin/number tuples and reports itself virtual
 * for any flags. PendingReturnEntry pairs an add-on identity with a lease time and rejects nulls
 * in its constructor, and SecretEnvelope holds a hash, two boundary bytes and a key.
 */
using System;
using System.Runtime.InteropServices;
namespace NORRIRA.Mediator.Common
{
    public static class TraceSink
    {
        public static void Trace(string message)
        {
        }
    }
    /// <summary>
    /// Holds one origin/number tuple for each side; none of the shown members read either tuple.
    /// </summary>
    internal class TokenPair
    {
        private readonly System.Tuple<Origin, int> norriraEntry;
        private readonly System.Tuple<Origin, int> flexEntry;

        internal TokenPair(System.Tuple<Origin, int> norrira,
                             System.Tuple<Origin, int> flx)
        {
        norriraEntry = norrira;
        flexEntry = flx;
        }
        internal bool IsVirtual()
        {
        return true;
        }

        /// <summary>
        /// Ignores the flags and delegates to the parameterless overload, so the result is true for
        /// any value, for example both 0 and -1.
        /// </summary>
        internal bool IsVirtual(int flags)
        {
        return IsVirtual();
        }

        /// <summary>
        /// The numbers 0, 1 and 2 are set explicitly, so they stay the same if origins are stored
        /// or compared as integers.
        /// </summary>
        internal enum Origin : int
        {
            None = 0,
            Norrira = 1,
            Flex = 2
        }
    }
    internal static class DebugOutput
    {
        /// <summary>
        /// Binds to the Windows OutputDebugString export with Unicode marshalling, so strings are
        /// passed to the wide-character entry point.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "OutputDebugString", CharSet = CharSet.Unicode)]
        private static extern void OutputDebugString(string text);

        internal static void WriteDebug(string text)
        {
        }
    }
    internal static class DiagnosticLog
    {
        private const int Reserved = 4;
        private static int counter;
        private static readonly byte[] prefixBytes;
        private static bool enabled;
        
        /// <summary>
        /// Runs once, before the class is first used. The prefix is the ASCII encoding of
        /// XorString's result, so any character outside ASCII becomes '?'.
        /// </summary>
        static DiagnosticLog()
        {
            counter = 0;
            prefixBytes = System.Text.Encoding.ASCII.GetBytes(AdditionalInformation.StringXor.XorString("", 2189));
        }

        /// <summary>
        /// The overloads take the format plus zero to five arguments and return without writing
        /// anything.
        /// </summary>
        internal static void Log(string format)
        {
        }
        internal static void Log(string format, object param1)
        {
        }

        internal static void Log(string format, object param1, object param2)
        {
        }

        internal static void Log(string format, object param1, object param2, object param3)
        {
        }

        internal static void Log(string format, object param1, object param2, object param3, object param4)
        {
        }

        internal static void Log(string format, object param1, object param2, object param3, object param4, object param5)
        {
        }
        /// <summary>
        /// The getter returns true whatever the enabled field holds, and the private setter
        /// discards its value.
        /// </summary>
        internal static bool IsActive
        {
            get
            {
                return true;
            }
            private set
            {
            }
        }
        internal static void WriteMessage(string message)
        {
        }
        private static void WriteFormatted(string format, params object[] args)
        {
        }
        private static string BuildEntry(string text)
        {
            return null;
        }
        private static byte[] ComputeDigest(byte[] data)
        {
            return null;
        }
        private static byte[] Combine(byte[] first, byte[] second, byte[] prefix)
        {
            return null;
        }
        private static bool IsAccepted(string value)
        {
            return true;
        }
        /// <summary>
        /// The suffix defaults to an empty string, so callers may pass only the code.
        /// </summary>
        private static string BuildName(int code, string suffix = "")
        {
            return null;
        }
        private static string ResolveVolume(string path)
        {
            return null;
        }
        private static string EncodePath(string path)
        {
            return null;
        }
    }
    /// <summary>
    /// Marks the type for runtime serialization of its identity and lease-time fields.
    /// </summary>
    [Serializable]
    public sealed class PendingReturnEntry
    {
        private AdditionalInformation.AddOnIdentity addOnIdentity;
        private LeaseTime leaseTime;

        internal static PendingReturnEntry Create(
            AdditionalInformation.AddOnIdentity addOnIdentity,
            LeaseTime leaseTime)
        {
            return null;
        }
        /// <summary>
        /// Checks both arguments before assigning either, so a null in either one throws
        /// ArgumentNullException and nothing is stored. The parameter name in the exception comes
        /// from XorString. Both assignments go through private setters, which discard the value.
        /// </summary>
        private PendingReturnEntry(AdditionalInformation.AddOnIdentity addOnIdentity,
                                   LeaseTime leaseTime)
        {
            if (addOnIdentity == null)
            {
                throw new ArgumentNullException(AdditionalInformation.StringXor.XorString("", 52397));
            }
            if (leaseTime == null)
            {
                throw new ArgumentNullException(AdditionalInformation.StringXor.XorString("", 63840));
            }
            AddOnIdentity = addOnIdentity;
            LeaseTime = leaseTime;
        }
        /// <summary>
        /// This overload also takes a seed and, like the two-argument Create, returns null.
        /// </summary>
        internal static PendingReturnEntry Create(
            AdditionalInformation.AddOnIdentity addOnIdentity,
            LeaseTime leaseTime,
            int seed)
        {
            return null;
        }
        public AdditionalInformation.AddOnIdentity AddOnIdentity
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }
        public LeaseTime LeaseTime
        {
            get
            {
                return null;
            }
            private set
            {
            }
        }
    }
}
namespace NORRIRA.Mediator.Common.PrivateData
{
    internal class SecretEnvelope
    {
        private const int FormatTag = 9;
        private byte[] hash;
        private byte first;
        private byte last;
        private byte[] key;

        /// <summary>
        /// The arrays are stored by reference and not copied, so later changes the caller makes to
        /// them show through Hash and Key.
        /// </summary>
        internal SecretEnvelope(byte[] hash, byte first, byte last,
            byte[] key)
        {
            Hash = hash;
            First = first;
            Last = last;
            Key = key;
        }

        internal byte[] Hash
        {
            get
            {
                return hash;
            }
            private set
            {
                hash = value;
            }
        }
        internal byte First
        {
            get
            {
                return first;
            }
            private set
            {
                first = value;
            }
        }
        internal byte Last
        {
            get
            {
                return last;
            }
            private set
            {
                last = value;
            }
        }
        internal byte[] Key
        {
            get
            {
                return key;
            }
            private set
            {
                key = value;
            }
        }
        internal byte[] ToBytes()
        {
            return null;
        }
        /// <summary>
        /// FromBytes and ToBytes each come in a plain and a seeded form, and all four return null.
        /// </summary>
        internal static SecretEnvelope FromBytes(byte[] bytes)
        {
            return null;
        }
        internal static SecretEnvelope FromBytes(byte[] bytes, int seed)
        {
            return null;
        }
        internal byte[] ToBytes(int seed)
        {
            return null;
        }
    }
}
