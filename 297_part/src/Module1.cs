/*
 * Thin unsafe helpers over native COM and Win32 memory. They read and write fields of raw structs
 * by byte offset, wrap variant copying and string freeing, change reference counts atomically, and
 * measure the directory part of a path. Move-style helpers such as AttachHandle and CopyFromKey
 * pair with a detach or take routine that clears the source, so the source no longer holds the
 * pointer afterward.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using System.Diagnostics.CodeAnalysis;
using ComRuntime;

internal static partial class Module1
{
    internal static unsafe bool IsFlagged(BstrHandle* bstr, int flags)
    {
        bool flag = Module1.HasBstr(bstr);
        return flag;
    }

    internal static unsafe void FreeBstr(BstrHandle* bstr)
    {
        // The first pointer-sized field of the handle is the string pointer that is released.
        Module1.SysFreeString(*(char**)bstr);
    }

    internal static unsafe ComVariant* AssignVariant(ComVariant* a, ComVariant* varSrc)
    {
        *(short*)a = 0;
        // The type field was zeroed first so that VariantCopy, which clears its destination before
        // copying, sees an empty variant rather than uninitialised memory.
        InitVariantFromCopy(a, (Variant*)varSrc);
        return a;
    }

    internal static unsafe int CopyVariant(ComVariant* a, Variant* source)
    {
        int num2 = Module1.VariantCopy((Variant*)a, source);
        return num2;
    }

    internal static unsafe void InitVariantFromCopy(ComVariant* a, Variant* source)
    {
        int num2 = Module1.CopyVariant(a, source);
        // On a failed copy the destination gets type code 10 and the failing code at offset 8
        // before the error is raised.
        if (num2 < 0)
        {
            *(short*)a = 10;
            *(int*)((nint)a + 8) = num2;
            Module1.ThrowOnHResultError(num2);
        }
    }

    internal static unsafe LongBox* CopyLong(LongBox* a, LongBox* span)
    {
        *(long*)a = *(long*)span;
        return a;
    }

    internal static int GetZeroCode()
    {
        int result = 0;
        return result;
    }

    internal static unsafe ArrayBox* AssignArray(ArrayBox* a, ArrayBox* arSrc)
    {
        Module1.ResolveHandle((AtlHandle*)((nint)a + 20));
        return a;
    }

    internal static unsafe DeviceContextBox* AssignContext(DeviceContextBox* a, DeviceContextBox* dcSrc)
    {
        return a;
    }

    internal static unsafe uint AddRef(int* count)
    {
        // Returns the count after the atomic increment, e.g. 3 becomes 4 and 4 is returned.
        uint result = (uint)Module1.InterlockedIncrement(count);
        return result;
    }

    internal static unsafe uint Release(int* count)
    {
        uint result = (uint)Module1.InterlockedDecrement(count);
        return result;
    }

    internal static unsafe uint AcquireRef(int* count)
    {
        uint result = (uint)Module1.InterlockedIncrement(count);
        return result;
    }

    internal static unsafe uint ReleaseRef(int* count)
    {
        uint result = (uint)Module1.InterlockedDecrement(count);
        return result;
    }

    internal static unsafe int IsUnknownInterfaceId(NativeContext* context)
    {
        // Compares the four 32-bit words at offsets 0, 4, 8 and 12 against fixed constants and
        // returns 1 only if all four match.
        if (*(int*)context == 0 && *(int*)((nint)context + 4) == 0
            && *(int*)((nint)context + 8) == 192 && *(int*)((nint)context + 12) == 1174405120)
        {
            return 1;
        }
        return 0;
    }

    internal static unsafe HandleHolder* AttachHandle(HandleHolder* a, HandleHolder* h)
    {
        *(int*)a = 0;
        // The handle is detached from h first, so h is left empty and a becomes the sole holder.
        Module1.StoreHandle(a, Module1.DetachHandle(h));
        return a;
    }

    internal static unsafe void StoreHandle(HandleHolder* a, void* handle)
    {
        *(void**)a = handle;
    }

    internal static unsafe void* DetachHandle(HandleHolder* a)
    {
        void* result = *(void**)a;
        *(int*)a = 0;
        return result;
    }

    internal static unsafe InterfaceHolder* AsSelf(InterfaceHolder* a)
    {
        return a;
    }

    internal static unsafe int InvokeWithFlags(FlagSet* a, uint flags, int count, ArgumentList* arguments)
    {
        // Flags are cut to 16 bits, so 0x10002 is passed on as 2.
        int result = Module1.InvokeCore(a, (ushort)flags, count, arguments);
        return result;
    }

    internal static unsafe void DisposeHandle(Handle* a)
    {
        Module1.CloseHandleBase((HandleBase*)a);
    }

    internal static unsafe KeyPair* CopyFromKey(KeyPair* a, KeyPair* key)
    {
        *(int*)a = 0;
        // Length and handle are read before TakeAndReset zeroes these fields in key, then copied
        // into a after InitializeKey resets them.
        uint length = (uint)(*(int*)((nint)key + 4));
        ComHandle* handle = *(ComHandle**)((nint)key + 8);
        Module1.InitializeKey(a, Module1.TakeAndReset(key));
        *(int*)((nint)a + 4) = (int)length;
        *(ComHandle**)((nint)a + 8) = handle;
        return a;
    }

    internal static unsafe ValueBuffer* TakeAndReset(KeyPair* a)
    {
        ValueBuffer* result = *(ValueBuffer**)a;
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
        return result;
    }

    internal static unsafe void InitializeKey(KeyPair* a, ValueBuffer* buffer)
    {
        *(ValueBuffer**)a = buffer;
        *(int*)((nint)a + 4) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    internal static unsafe uint GetDirectoryPrefixLength(char* path)
    {
        if (path == null)
        {
            return 0u;
        }
        char* end = path;
        char* current = path;
        // Each separator moves end to just past it. For "C:\dir\file.txt" the last backslash is at
        // index 6, so the result is 7. A path with no backslash, slash or colon gives 0.
        while (*(ushort*)current != 0)
        {
            // CharNextW steps one whole character, which may span more than one UTF-16 unit.
            char* next = Module1.CharNextW(current);
            if (*(ushort*)current == 92 || *(ushort*)current == 47 || *(ushort*)current == 58)
            {
                end = next;
            }
            current = next;
        }
        return (uint)(end - path);
    }

    internal static unsafe void FinalizeObject(Cursor* a)
    {
        Module1.ReleaseContainer((Container*)a);
    }
}
