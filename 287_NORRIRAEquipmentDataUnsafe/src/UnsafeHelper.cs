/*
 * Reads one pointer-sized entry from an unmanaged array of pointers.
 */
using System;

namespace NORRIRA.Equipment.Data.Unsafe
{
    public static class UnsafeHelper
    {
        public unsafe static IntPtr GetArrayItem(IntPtr array, int index)
        {
            IntPtr result = IntPtr.Zero;

            // The index counts pointer slots, not bytes: on a 64-bit process, index 2 reads bytes
            // 16 to 23.
            result = ((IntPtr*)array)[index];
            return result;
        }
    }
}
