/*
 * Copies a managed string into an unmanaged UTF-16 buffer, hands the caller its address, and frees
 * the buffer on dispose.
 */
using System;
using System.Runtime.InteropServices;

#region M_r_g_String
namespace msclr {
	namespace interop{
	  
		class UnicodeStringMarshaler : context_node_base , IDisposable{
			IntPtr _ip;

			/// <summary>
			/// Writes the buffer address into the caller's slot; that pointer stays valid only
			/// until this object is disposed.
			/// </summary>
			public unsafe UnicodeStringMarshaler( char** _to_object, String _from_object ){
				IntPtr ip =  Marshal.StringToHGlobalUni(_from_object);
				_ip = ip;
				*_to_object = (char *)_ip.ToPointer();
			}

			void free_strings() {
				if( _ip != IntPtr.Zero ) {
					Marshal.FreeHGlobal(_ip);
					_ip = IntPtr.Zero;
				}
			}

			[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
			protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
				if( disposing )
					free_strings();
				else
				{
					free_strings();
				}
				return;
			}
			public void Dispose() {
				Dispose(true);
				GC.SuppressFinalize(this);
			}
		};
	}
}
#endregion
