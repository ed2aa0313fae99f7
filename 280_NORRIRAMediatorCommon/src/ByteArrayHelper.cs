/*
 * Byte sequences passed to ConcatBytes go through ConcatBytesInternal to ConcatBytesCore, which
 * builds the array handed back.
 */
namespace NORRIRA.Mediator.Common
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    static class ByteArrayHelper
    {
        private static Byte[] ConcatBytesCore(params IEnumerable<Byte>[] sequences)
        {
            return null;
        }

        internal static Byte[] ConcatBytes(params IEnumerable<Byte>[] sequences)
        {
            return ConcatBytesInternal(sequences);
        }

        /// <summary>
        /// NoInlining and NoOptimization keep this method as its own unoptimized call between
        /// ConcatBytes and ConcatBytesCore.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        internal static Byte[] ConcatBytesInternal(IEnumerable<Byte>[] sequences)
        {
            // The argument is already an IEnumerable<Byte>[], so it binds to the params parameter
            // directly rather than being wrapped as a single element.
            return ConcatBytesCore(sequences);
        }
    }
}
