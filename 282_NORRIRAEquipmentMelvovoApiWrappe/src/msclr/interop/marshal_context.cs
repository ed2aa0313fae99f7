/*
 * Owns a list of objects whose cleanup it runs on disposal. Dispose visits the list front to back
 * and calls Dispose on each entry that implements IDisposable, skipping the rest without error.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr.interop
{
    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list;
        
        public class ContextGuard
        {
        }

        /// <summary>
        /// Only the disposing path does any work; Dispose(false) leaves the entries alone.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing) {
                var enumerator = _clean_up_list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    object current = enumerator.Current;
                    IDisposable disposable = current as IDisposable;
                    if (disposable != null) {
                        disposable.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
