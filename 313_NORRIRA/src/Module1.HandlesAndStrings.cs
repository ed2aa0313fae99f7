/*
 * Manages object slots that each store a GCHandle as a 32-bit integer, plus byte buffers whose
 * inline-or-pointer layout is read from raw offsets. The handle helpers share one lifecycle: a
 * slot is first filled by an Alloc or Clone method, its target is then replaced or read through
 * the same stored handle, and a Free method releases the handle and zeroes the slot. One group of
 * helpers works on HandleSlot targets read back as strings and another on HandleSlotB targets read
 * back as NORRIRA.Node.HwResult. The buffer helpers zero the two ints at offsets 16 and 20 before
 * calling Tidy, then copy content in.
 */
using System;

internal partial class Module1 {
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ValueType ReadValue(ConstHandleSlot* d) {
        // The slot's first four bytes hold the handle value, which is widened back to IntPtr and
        // turned into a GCHandle to reach the boxed value.
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        return ((System.ValueType)(r.Target));
    }

    /// <summary>
    /// Takes the same steps as ReadValue, so a target that is not a value type fails at the cast in
    /// both.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe System.ValueType ReadValueChecked(ConstHandleSlot* d) {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        return ((System.ValueType)(r.Target));
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe HandleSlot* AllocNullHandle(HandleSlot* d)
    {
        // A Normal handle with a null target is allocated so that later writes can replace the
        // target without allocating again.
        System.IntPtr f = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(((object)(null)), System.Runtime.InteropServices.GCHandleType.Normal));
        *(int*)d = (int)(f);
        return d;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe HandleSlot* CloneHandle(HandleSlot* d, HandleSlot* r)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)r);
        System.IntPtr s;
        System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)f;
        // A second handle to the same target object is allocated, so both slots then refer to one
        // object and each slot must be freed on its own.
        s = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t.Target, System.Runtime.InteropServices.GCHandleType.Normal));
        *(int*)d = (int)(s);
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeHandle(HandleSlot* d)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        // Free releases the handle, and the slot is then zeroed so the released value is not left
        // in place.
        r.Free();
        *(int*)d = 0;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe HandleSlot* WriteString(HandleSlot* d, string t)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        // Only the target changes; the slot keeps the same handle, so it must already hold one
        // from an Alloc or Clone call.
        r.Target = ((object)(t));
        return d;
    }

    internal static unsafe HandleSlot* CopyString(HandleSlot* d, HandleSlot* r)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)f;
        // The source is read as a string first, so a non-string target in r fails at the cast
        // before d is changed.
        string s = ReadString(r);
        t.Target = ((object)(s));
        return d;
    }

    [System.Security.SecuritySafeCritical()]
    internal static unsafe string ReadString(HandleSlot* d)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        return ((string)(r.Target));
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecuritySafeCritical()]
    internal static unsafe HandleSlotB* AllocEmptyHandle(HandleSlotB* d)
    {
        System.IntPtr f = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(((object)(null)), System.Runtime.InteropServices.GCHandleType.Normal));
        *(int*)d = (int)(f);
        return d;
    }

    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe HandleSlotB* CloneEmptyHandle(HandleSlotB* d, HandleSlotB* r)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)r);
        System.IntPtr s;
        System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)f;
        // As with CloneHandle, the new handle shares the source's target object instead of copying
        // it.
        s = (System.IntPtr)(System.Runtime.InteropServices.GCHandle.Alloc(t.Target, System.Runtime.InteropServices.GCHandleType.Normal));
        *(int*)d = (int)(s);
        return d;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe void FreeEmptyHandle(HandleSlotB* d)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        r.Free();
        *(int*)d = 0;
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.Security.SecurityCritical()]
    internal static unsafe HandleSlotB* WriteResult(HandleSlotB* d, NORRIRA.Node.HwResult t)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        // The result is stored through the existing handle, which must already have been allocated
        // in this slot.
        r.Target = ((object)(t));
        return d;
    }

    internal static unsafe HandleSlotB* CopyResult(HandleSlotB* d, HandleSlotB* r)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle t = (System.Runtime.InteropServices.GCHandle)f;
        // Reading through ReadResult casts the source target to HwResult before it is stored in d.
        NORRIRA.Node.HwResult s = ReadResult(r);
        t.Target = ((object)(s));
        return d;
    }

    [System.Security.SecuritySafeCritical()]
    internal static unsafe NORRIRA.Node.HwResult ReadResult(HandleSlotB* d)
    {
        System.IntPtr f = (System.IntPtr)(*(int*)d);
        System.Runtime.InteropServices.GCHandle r = (System.Runtime.InteropServices.GCHandle)f;
        return ((NORRIRA.Node.HwResult)(r.Target));
    }

    internal static unsafe Interop.ByteBuffer* ResetString(Interop.ByteBuffer* d)
    {
        *(((int*)(((sbyte*)(d)) + 16))) = 0;
        *(((int*)(((sbyte*)(d)) + 20))) = 0;
        Tidy(d, false, 0u);
        return d;
    }

    internal static unsafe Interop.ByteBuffer* AssignFromPointer(Interop.ByteBuffer* d, sbyte* _Ptr)
    {
        *(((int*)(((sbyte*)(d)) + 16))) = 0;
        *(((int*)(((sbyte*)(d)) + 20))) = 0;
        Tidy(d, false, 0u);
        // An empty source skips the scan and assigns zero characters.
        if ((*_Ptr)==0)
        {
            AssignChars(d, _Ptr, 0u);
            return d;
        }
        {
            sbyte* f = _Ptr;
            // The scan stops at the first zero byte, so for "abc" f advances three times and
            // AssignChars receives a count of 3.
            while ((*f)!=0)
            {
                f += 1;
            }
            AssignChars(d, _Ptr, ((uint)((int)(f - _Ptr))));
            return d;
        }
    }

    internal static unsafe Interop.ByteBuffer* AssignString(Interop.ByteBuffer* d, Interop.ByteBuffer* _Right)
    {
        *(((int*)(((sbyte*)(d)) + 16))) = 0;
        *(((int*)(((sbyte*)(d)) + 20))) = 0;
        Tidy(d, false, 0u);
        // d is reset to an empty state first, so AssignFrom starts from zero length.
        AssignFrom(d, _Right);
        return d;
    }

    internal static unsafe void ReleaseString(Interop.ByteBuffer* d)
    {
        // Passing true rather than false, as the reset paths do, is the only difference from
        // ResetString's Tidy call.
        Tidy(d, true, 0u);
        return;
    }

    internal static unsafe int AppendString(Interop.ByteBuffer* d, Interop.ByteBuffer* _Right)
    {
        // When the value at offset 20 is 16 or more, the data lives behind the pointer stored at
        // offset 0; otherwise it is read in place from the buffer's start.
        sbyte* f = ((16u <= ((uint)(*(((int*)(((sbyte*)(_Right)) + 20)))))) ? ((sbyte*)(*(((int*)(_Right))))) : ((sbyte*)(_Right)));
        uint r = ((uint)(*(((int*)(((sbyte*)(_Right)) + 16)))));
        // The source length r and data pointer go to AppendRange together with offset 0 and d's
        // current length, and AppendRange's result is returned.
        return AppendRange(d, 0u, ((uint)(*(((int*)(((sbyte*)(d)) + 16))))), f, r);
    }
}
