/*
 * Marshalling helpers: a context that disposes the objects it collects, a common base carrying a
 * static _Needs_Context flag set to true, and a holder for a native pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace msclr {
    namespace interop {
        class context_node_base {
            public static bool _Needs_Context = true;
        }

        class marshal_context  : IDisposable{
            internal readonly LinkedList<Object> _clean_up_list = new LinkedList<Object>();

            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
                // Cleanup happens only on the disposing path; each entry that implements
                // IDisposable is disposed in list order and other entries are skipped, while the
                // list itself stays filled.
                if (disposing) {
                    foreach (var lEntry in this._clean_up_list) {
                        IDisposable lDisposable = lEntry as IDisposable;
                        if (lDisposable != null) {
                            lDisposable.Dispose();
                        }
                    }
                }
            }

            public void Dispose() {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

        };

        class NativePointerHolder : context_node_base, IDisposable {
            private unsafe sbyte* _ptr;

            [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
            protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing) {
                if (disposing) {
                    this.free_ptr();
                } else {
                    this.free_ptr();
                }
            }

            public void Dispose() {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }
            #region M_r_g_free
            /// <summary>
            /// Releases the native block and clears the field, so the holder no longer points at
            /// freed memory.
            /// </summary>
            private unsafe void free_ptr() {
                NativeHeap.Free(this._ptr);
                this._ptr = null;
            }
            #endregion

        };
    }
}
