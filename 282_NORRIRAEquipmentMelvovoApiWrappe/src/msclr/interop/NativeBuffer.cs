/*
 * Holds a native sbyte pointer and hands it to Module1.aga on disposal. The disposing and
 * non-disposing paths of Dispose(bool) make that same call, the second one through Clean.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class NativeBuffer : context_node_base, IDisposable
    {
        private unsafe sbyte* _ptr;

        private unsafe void Clean()
        {
            Module1.aga((void*) _ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                Module1.aga((void*) _ptr);
            }
            else {
                Clean();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
