/*
 * Copies a managed string into unmanaged memory as UTF-16 and writes the pointer into the caller's
 * char* slot. Either Dispose path releases that memory with Marshal.FreeHGlobal.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class UnicodeStringHandle : context_node_base, IDisposable
    {
        private IntPtr _ip;

        public unsafe UnicodeStringHandle(char** _to_object, string _from_object)
        {
            // StringToHGlobalUni adds a null terminator and returns IntPtr.Zero for a null string.
            // In that case the caller gets a null pointer and Clean skips the free.
            IntPtr buffer = Marshal.StringToHGlobalUni(_from_object);
            _ip = buffer;
            *_to_object = (char*) _ip.ToPointer();
        }

        private void Clean()
        {
            if (_ip != IntPtr.Zero) {
                Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                Clean();
                return;
            }
            Clean();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
