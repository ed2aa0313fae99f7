// Stand-in for the C++ runtime calls (operator new/delete, malloc/free) that the mixed PESQ wrapper was
// compiled with; here they take and give back unmanaged memory through Marshal.
using System;
using System.Runtime.InteropServices;

namespace MTUCommon
{
    public static unsafe class CppObject
    {
        public static void* @new(uint size)
        {
            void* memory = (void*)Marshal.AllocHGlobal((IntPtr)size);
            for (uint i = 0; i < size; i++)
            {
                ((byte*)memory)[i] = 0;
            }
            return memory;
        }

        public static void delete(void* memory)
        {
            if (memory != null)
            {
                Marshal.FreeHGlobal((IntPtr)memory);
            }
        }

        public static void* malloc(uint size)
        {
            return (void*)Marshal.AllocHGlobal((IntPtr)size);
        }

        public static void free(void* memory)
        {
            if (memory != null)
            {
                Marshal.FreeHGlobal((IntPtr)memory);
            }
        }
    }
}
