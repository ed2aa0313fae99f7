/*
 * Low-level helpers that read and write native structures through raw pointers at fixed byte
 * offsets. A buffer record keeps a data pointer at offset 0 and two ints at offsets 4 and 8.
 * ClearArray releases and zeroes that record, and GetElementAt checks the index against the int at
 * offset 4 before indexing 16-bit elements. Single-slot records hold one pointer-sized int at
 * offset 0, which several methods clear, read or expose by address. The other members convert or
 * compare ints, map the -1 sentinel to 0, and copy, reset or destroy structures by passing them on
 * to other routines.
 */
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable CS1591
#pragma warning disable RENAME09
#pragma warning disable S100
#pragma warning disable GCop103
#pragma warning disable GCop600
#pragma warning disable GCop645
#pragma warning disable S3011

internal partial class Module1
{
    internal static unsafe void ClearArray(
        ATL.q9kbjdzr2autad6gn9hlkjqrqyh88664_6ubfr08y3bbqem19ax_988rjruxuc50j9n6qqa5jd* array)
    {
        // A zero pointer means there is no buffer, so free is skipped, but the two ints at offsets
        // 4 and 8 are still zeroed.
        var data = *(int*)array;
        if (data != 0)
        {
            free((void*)data);
            *(int*)array = (int)(0);
        }
        *(int*)(((int)array) + 4) = (int)(0);
        *(int*)(((int)array) + 8) = (int)(0);
    }

    internal static unsafe ushort* GetElementAt(
        ATL.q9kbjdzr2autad6gn9hlkjqrqyh88664_6ubfr08y3bbqem19ax_988rjruxuc50j9n6qqa5jd* array,
        int index)
    {
        // The int at offset 4 is the element count. With 3 elements, index 2 gives the data
        // pointer plus 4 bytes, while index 3 or -1 raises the exception and gives null.
        if (index < 0 || index >= *(int*)(((int)array) + 4))
        {
            RaiseException(3221225612u, 1u, 0u, null);
            return null;
        }
        return (*(ushort**)array) + index;
    }

    internal static unsafe ATL.xu470tuqz79weux9k* ResetHandle(
        ATL.xu470tuqz79weux9k* instance)
    {
        *(int*)instance = (int)(0);
        return instance;
    }

    internal static unsafe xxo53by0* GetStoredItem(
        ATL.uv5djyukeel6vjf3r8lo9* instance)
    {
        // Reads the slot's stored int as a pointer. GetStoredItemAddress returns the slot itself
        // instead, so callers can overwrite it.
        return (xxo53by0*)(*(int*)instance);
    }

    internal static unsafe xxo53by0** GetStoredItemAddress(
        ATL.uv5djyukeel6vjf3r8lo9* instance)
    {
        return (xxo53by0**)instance;
    }

    internal static unsafe ATL.nsz_grg4vlo_avs9yy1w67g_xorykiyf4ns* GetStoredReference(
        ATL.uv5djyukeel6vjf3r8lo9* instance)
    {
        return (ATL.nsz_grg4vlo_avs9yy1w67g_xorykiyf4ns*)(*(int*)instance);
    }

    internal static unsafe ATL.uv5djyukeel6vjf3r8lo9* InitializeEmpty(
        ATL.uv5djyukeel6vjf3r8lo9* instance)
    {
        *(int*)instance = (int)(0);
        return instance;
    }

    internal static unsafe sbyte ToSignedByte(
        int* value)
    {
        // Only the low byte is kept, so 200 becomes -56.
        return unchecked((sbyte)((*value)));
    }

    internal static unsafe int ToUnsignedByte(
        sbyte* text)
    {
        // The byte is reinterpreted as unsigned, so -1 becomes 255.
        return (byte)((*text));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(
        int* left,
        int* right)
    {
        return (byte)(((*left) == (*right)) ? 1 : 0) != 0;
    }

    internal static unsafe int NormalizeValue(
        int* value)
    {
        var result = *value;
        // Only -1, the value GetInvalidValue returns, is mapped to 0; every other value passes
        // through unchanged.
        if (result != -1)
        {
            return result;
        }
        return 0;
    }

    internal static int GetInvalidValue()
    {
        return -1;
    }

    internal static unsafe std.yjap6oz1* ApplyLeftAlignment(
        std.yjap6oz1* stream)
    {
        me(stream, (int)(64), (int)(448));
        return stream;
    }

    internal static unsafe tcl.yufo4svd* CopyFrom(
        tcl.yufo4svd* target,
        tcl.yufo4svd* source)
    {
        // Four members 24 bytes apart, at offsets 4, 28, 52 and 76, are copied through og, then
        // the byte at offset 100. Offset 0 is left unchanged.
        og((std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)target) + 4), (std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)source) + 4));
        og((std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)target) + 28), (std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)source) + 28));
        og((std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)target) + 52), (std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)source) + 52));
        og((std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)target) + 76), (std.xp2a1kocd752kvt1zm09cy92o17_213lg_hidcj85l7s5kso3gbpbj2gam25ah5*)(((int)source) + 76));
        *(sbyte*)(((int)target) + 100) = (sbyte)((*(sbyte*)(((int)source) + 100)));
        return target;
    }

    internal static unsafe void ResetState(
        tcl.yufo4svd* instance)
    {
        ik(instance, (tcl.yufo4svd.slash)(1));
    }

    internal static unsafe void* DestroyInstance(
        tcl.yufo4svd* instance,
        uint flags)
    {
        ns(instance);
        // Bit 0 of flags decides whether the memory is also released after ns runs. The same
        // address is returned in both cases.
        if ((flags & 1u) != 0u)
        {
            delete((void*)instance);
        }
        return (void*)instance;
    }

    internal static unsafe void InitializeBase(
        tcb.z2x4d43ape* instance)
    {
        qx21zpl1l1lb_c715nk94ok543pwy4zzuq_trm0kms((ATL.bjf0p0ioer75v6hrlqfs831fxlyc33m*)(instance));
    }

    internal static unsafe int QueryPrimary(
        tcb.z2x4d43ape* instance,
        int value)
    {
        // The static flag becomes mode 1 or 0 for the call, and QuerySecondary does the same.
        var mode = cttsjb9oesm9mk5dvlhrl8lnu9g5bc2rwkqnhd7 ? 1 : 0;
        return l9fw4fmerqnn3eh6ewup9i6pamy74mu0rwjxbxsfkrwlo_8h84u07((ATL.bjf0p0ioer75v6hrlqfs831fxlyc33m*)(instance), (int)(mode));
    }

    internal static unsafe int QuerySecondary(
        tcb.z2x4d43ape* instance,
        int value)
    {
        var mode = cttsjb9oesm9mk5dvlhrl8lnu9g5bc2rwkqnhd7 ? 1 : 0;
        return cjhg9orhjxn6nxnda_nbnp5roamfjcmorikcdozaujcz4jq39axhhs2((ATL.bjf0p0ioer75v6hrlqfs831fxlyc33m*)(instance), (int)(mode));
    }
}

#pragma warning restore CS1591
#pragma warning restore RENAME09
#pragma warning restore S100
#pragma warning restore GCop103
#pragma warning restore GCop600
#pragma warning restore GCop645
#pragma warning restore S3011
