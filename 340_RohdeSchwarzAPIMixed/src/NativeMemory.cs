using System;
using System.Runtime.InteropServices;

namespace RohdeSchwarz.API.Mixed
{
	/// <summary>
	/// The module's native new/delete: zeroed blocks from the process heap.
	/// </summary>
	internal static unsafe class NativeModule
	{
		internal static T* New<T>() where T : unmanaged
		{
			T* p = (T*)Marshal.AllocHGlobal(sizeof(T)).ToPointer();
			*p = default(T);
			return p;
		}

		internal static void Delete(void* p)
		{
			if (p != null)
			{
				Marshal.FreeHGlobal(new IntPtr(p));
			}
		}

		/// <summary>
		/// Frees an array whose address a 32-bit native struct keeps in an int field.
		/// </summary>
		internal static void DeleteArray(int address)
		{
			if (address != 0)
			{
				Marshal.FreeHGlobal(new IntPtr(address));
			}
		}
	}
}

namespace msclr.interop
{
	/// <summary>
	/// The C runtime heap as the marshalling helpers and the GSM settings use it.
	/// </summary>
	internal static unsafe class NativeHeap
	{
		internal static T* New<T>() where T : unmanaged
		{
			return RohdeSchwarz.API.Mixed.NativeModule.New<T>();
		}

		internal static void* Alloc(int size)
		{
			return Marshal.AllocHGlobal(size).ToPointer();
		}

		internal static void Free(void* p)
		{
			RohdeSchwarz.API.Mixed.NativeModule.Delete(p);
		}

		internal static void Delete(void* p)
		{
			RohdeSchwarz.API.Mixed.NativeModule.Delete(p);
		}
	}
}
