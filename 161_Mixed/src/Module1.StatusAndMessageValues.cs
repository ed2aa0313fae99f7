/*
 * Low-level helpers that work on native memory by raw byte offsets rather than through typed
 * fields. They cover node-based containers built from 24-byte nodes and vectors of interface
 * pointers stored as three words (first, last, end). They also handle COM interface pointers and
 * VARIANTs, and managed enumerators kept in native structures through GCHandle slots. Many members
 * are pass-throughs or fixed-result stubs, while the allocation, tree teardown, vector append and
 * handle helpers carry the real logic. Callers must pass correctly laid-out memory, since every
 * access is an unchecked pointer cast.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.Domain.Refinement;

internal partial class Module1
{
    /// <summary>
    /// Initializes an empty container by zeroing the words at offsets 0 and 4, then storing the
    /// node returned by jmw at offset 0. The zeroing gives both words a defined value before jmw
    /// sees the container. The word at offset 4 stays 0, which jnz reads as the element count for
    /// tree-shaped containers.
    /// </summary>
    internal static unsafe std.acf* jlw(std.acf* list, std.ach* tag, std.aci* _Al)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(void**)list = jmw((std.ack*)list);
        return list;
    }

    /// <summary>
    /// Frees one node with delete; the list argument is not used.
    /// </summary>
    internal static unsafe void jlx(std.ack* list, std.acj* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.acl* jly(std.acl* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Node link accessors: each returns the address of a pointer-sized link inside a node. This
    /// one uses offset 0, jmk uses offset 4 and jml uses offset 8.
    /// </summary>
    internal static unsafe std.acj** jlz(std.acj* _Pnode)
    {
        return (std.acj**)_Pnode;
    }

    /// <summary>
    /// The node's 8-byte payload starts at offset 16, after the three 4-byte links and the two flag
    /// bytes at 12 and 13, giving the 24-byte node size used by the allocators.
    /// </summary>
    internal static unsafe std.ace* jma(std.acj* _Pnode)
    {
        return (std.ace*)((byte*)_Pnode + 16);
    }

    /// <summary>
    /// Stores the node pointer in the iterator's first word; the list argument is ignored.
    /// </summary>
    internal static unsafe std.aby* jmb(std.aby* iterator, std.acj* _Pnode, std.acn* _Plist)
    {
        *(std.acj**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Dereferences the container's first word to reach its head node, then returns the address of
    /// the link at offset 4 of that node. jmq does the same for offset 8.
    /// </summary>
    internal static unsafe std.acj** jme(std.aca* tree)
    {
        return (std.acj**)(*(byte**)tree + 4);
    }

    internal static unsafe void jmf(std.acf* list, std.ach* tag)
    {
    }

    /// <summary>
    /// Same empty-container setup as jlw, without the tag argument.
    /// </summary>
    internal static unsafe std.acg* jmg(std.acg* list, std.aci* _Al)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(void**)list = jmw((std.ack*)list);
        return list;
    }

    internal static unsafe void jmh(std.acl* allocator, std.acj* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.acp* jmi(std.acp* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the flag byte at offset 13 of the node, the same byte jmo tests to decide when to
    /// stop descending.
    /// </summary>
    internal static unsafe sbyte* jmj(std.acj* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 13);
    }

    internal static unsafe std.acj** jmk(std.acj* _Pnode)
    {
        return (std.acj**)((byte*)_Pnode + 4);
    }

    internal static unsafe std.acj** jml(std.acj* _Pnode)
    {
        return (std.acj**)((byte*)_Pnode + 8);
    }

    internal static unsafe std.acm* jmn(std.acm* iterator, std.acj* _Pnode, std.acn* _Plist)
    {
        *(std.acj**)iterator = _Pnode;
        return iterator;
    }

    /// <summary>
    /// Releases a subtree. For each node whose byte at offset 13 is zero, it first recurses into
    /// the link at offset 8, then moves to the link at offset 0 and deletes the node it came from.
    /// Reading the next node before the delete matters, because the freed memory must not be read
    /// afterwards. The loop ends on the first node whose offset-13 byte is non-zero, and that node
    /// is never deleted. A single node with flag 0 whose two links both lead to flagged nodes is
    /// deleted once.
    /// </summary>
    internal static unsafe void jmo(std.aca* tree, std.acj* _Rootnode)
    {
        std.acj* node = _Rootnode;
        while (*((sbyte*)node + 13) == 0)
        {
            jmo(tree, *(std.acj**)((byte*)node + 8));
            node = *(std.acj**)node;
            delete((void*)_Rootnode);
            _Rootnode = node;
        }
    }

    internal static unsafe std.acj** jmq(std.aca* tree)
    {
        return (std.acj**)(*(byte**)tree + 8);
    }

    internal static unsafe std.ack* jms(std.ack* list, std.aci* allocator)
    {
        *(int*)list = 0;
        *(int*)((byte*)list + 4) = 0;
        *(void**)list = jmw(list);
        return list;
    }

    internal static unsafe void jmt(std.acp* allocator, std.acj* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* jmu(std.acj* _Pnode)
    {
        return (sbyte*)((byte*)_Pnode + 12);
    }

    /// <summary>
    /// Zeroes both 4-byte words of the pair.
    /// </summary>
    internal static unsafe std.acn* jmx(std.acn* pair)
    {
        *(int*)pair = 0;
        *(int*)((byte*)pair + 4) = 0;
        return pair;
    }

    internal static unsafe std.acj* jmy(std.acl* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (178956970u < _Count || (memory = @new(_Count * 24u)) == null)
            {
                phl();
                return null;
            }
        }
        return (std.acj*)memory;
    }

    /// <summary>
    /// Same 24-byte-per-node allocation and overflow bound as jmy, reached through a different
    /// allocator type.
    /// </summary>
    internal static unsafe std.acj* jmz(std.acp* allocator, uint _Count)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (178956970u < _Count || (memory = @new(_Count * 24u)) == null)
            {
                phl();
                return null;
            }
        }
        return (std.acj*)memory;
    }

    /// <summary>
    /// Packs the enum value into the first 4 bytes of the pair and the int into the next 4; the tag
    /// is ignored.
    /// </summary>
    internal static unsafe std.acq* jne(std.acq* pair, MobileSystemEnum* _Val1, int* _Val2, void** tag)
    {
        *(int*)pair = *(int*)_Val1;
        *(int*)((byte*)pair + 4) = *_Val2;
        return pair;
    }

    internal static unsafe std.abz* jng(std.abz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aci* jnh(std.aci* allocator, std.acp* other)
    {
        return allocator;
    }

    /// <summary>
    /// Returns false whatever allocators are passed; jok and jpl return true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jni(std.acl* _Left, std.acl* _Right)
    {
        return false;
    }

    internal static unsafe std.aca* jnk(std.aca* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ace* jnl(std.ace* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Swaps the two node pointers in place; jom is identical.
    /// </summary>
    internal static unsafe void jnm(std.acj** _Left, std.acj** _Right)
    {
        std.acj* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe MobileSystemEnum* jnn(std.ace* _Val)
    {
        return (MobileSystemEnum*)_Val;
    }

    internal static unsafe std.acj** jno(std.acj** _Val)
    {
        return _Val;
    }

    internal static unsafe void jnp(std.acl* allocator, std.acj** _Ptr)
    {
    }

    internal static unsafe std.ace* jnq(std.ace* _Val)
    {
        return _Val;
    }

    internal static unsafe void jnr(std.acl* allocator, std.ace* _Ptr)
    {
    }

    /// <summary>
    /// Construct-in-place helper: when _Ptr is not null it copies the node pointer from _V0 into
    /// it. The flag is only false if the copy throws, and in that case delete is called with _Ptr
    /// as both arguments before the exception continues. A null _Ptr is skipped without error. joq
    /// and jpp follow the same pattern.
    /// </summary>
    internal static unsafe void jns(std.acl* allocator, std.acj** _Ptr, std.acj** _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same sized allocation as jmy and jmz, with no allocator argument; the hint is ignored.
    /// </summary>
    internal static unsafe std.acj* jnt(uint _Count, std.acj* hint)
    {
        void* memory = null;
        if (_Count != 0u)
        {
            if (178956970u < _Count || (memory = @new(_Count * 24u)) == null)
            {
                phl();
                return null;
            }
        }
        return (std.acj*)memory;
    }

    /// <summary>
    /// Reads the element count from offset 4 of the tree, the word the init helpers leave at 0.
    /// </summary>
    internal static unsafe uint jnz(std.aca* tree)
    {
        return (uint)*(int*)((byte*)tree + 4);
    }

    internal static unsafe MobileSystemEnum* jof(MobileSystemEnum* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.acq* jog(std.acq* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jok(std.acl* _Left, std.acl* _Right)
    {
        return true;
    }

    internal static unsafe void jom(std.acj** _Left, std.acj** _Right)
    {
        std.acj* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void jon(std.acp* _Al, std.acj** _Ptr)
    {
    }

    internal static unsafe void joo(std.acp* _Al, std.ace* _Ptr)
    {
    }

    internal static unsafe std.acj** jop(std.acj** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void joq(std.acp* _Al, std.acj** _Ptr, std.acj** _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Returns the interface pointer held in the first word of the wrapper. If that pointer is
    /// null, it raises a fixed error code through _com_issue_error instead of returning null.
    /// </summary>
    internal static unsafe IUnknown* jor(lm* pointer)
    {
        IUnknown* inner = *(IUnknown**)pointer;
        if (inner == null)
            _com_issue_error(-2147467261);
        return inner;
    }

    /// <summary>
    /// Compares the wrapper against a null literal. A non-zero second argument raises an error, so
    /// only 0 is accepted; the result is true when the held pointer is not null. jpb is the
    /// negation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jos(lm* pointer, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(IUnknown**)pointer != null;
    }

    internal static unsafe void jot(std.aca* tree, std.acj* _Newnode)
    {
        delete((void*)_Newnode);
    }

    /// <summary>
    /// Ignores both iterator-like arguments and passes the root node's payload, at offset 16, to
    /// jpr with the tree reinterpreted as a list.
    /// </summary>
    internal static unsafe std.acj* jou(std.aca* tree, std.acj* _Rootnode, std.aak unusedFirst, std.aak unusedSecond)
    {
        return jpr((std.acg*)tree, (std.ace*)((byte*)_Rootnode + 16));
    }

    internal static unsafe void jow(std.acg* list, std.acj* _Pnode)
    {
        delete((void*)_Pnode);
    }

    [SpecialName]
    internal static unsafe std.acp* jmi(std.acp* allocator, std.acp* other)
    {
        return allocator;
    }

    /// <summary>
    /// Runs jpf on the value seen as an iterator and returns the same pointer; jpe does the same
    /// for another iterator type.
    /// </summary>
    internal static unsafe std.acb* jpa(std.acb* value)
    {
        jpf((std.acm*)value);
        return value;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jpb(lm* pointer, int @null)
    {
        if (@null != 0)
            _com_issue_error(-2147467261);
        return *(IUnknown**)pointer == null;
    }

    internal static unsafe std.aby* jpe(std.aby* value)
    {
        jpf((std.acm*)value);
        return value;
    }

    /// <summary>
    /// Copies the 8-byte payload from _V0 into _Ptr as two 4-byte words, skipping a null _Ptr. On
    /// failure it calls delete with _Ptr as both arguments. jpw, jpz, jqa, jqb and jqd share this
    /// body.
    /// </summary>
    internal static unsafe void jpg(std.acl* allocator, std.ace* _Ptr, std.acq* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    internal static unsafe std.ace* jph(std.ace* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.acb* jpk(std.acb* _Arg)
    {
        return _Arg;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jpl(std.acp* first, std.acp* second)
    {
        return true;
    }

    internal static unsafe std.acj** jpm(std.acj** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void jpn(std.acp* allocator, std.acj** _Ptr)
    {
    }

    internal static unsafe void jpo(std.acp* allocator, std.ace* _Ptr)
    {
    }

    internal static unsafe void jpp(std.acp* allocator, std.acj** _Ptr, std.acj** _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
                *_Ptr = *_V0;
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    internal static unsafe std.ace* jpq(std.ace* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Fixed maximum element count, matching the overflow bound checked by the node allocators. The
    /// three helpers below return the same value.
    /// </summary>
    internal static unsafe uint jps(std.aca* tree)
    {
        return 178956970u;
    }

    internal static unsafe uint jpt(std.acl* allocator)
    {
        return 178956970u;
    }

    internal static unsafe uint jpu(std.acp* _Al)
    {
        return 178956970u;
    }

    internal static unsafe uint jpv(std.acp* allocator)
    {
        return 178956970u;
    }

    internal static unsafe void jpw(std.acp* _Al, std.ace* _Ptr, std.acq* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Returns the given node unchanged; the tree and value arguments are unused.
    /// </summary>
    internal static unsafe std.acj* jpx(std.aca* tree, std.acj* _Node, std.ace* value)
    {
        return _Node;
    }

    internal static unsafe std.acb* jpy(std.acb* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void jpz(std.acl* allocator, std.ace* _Ptr, std.ace* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    internal static unsafe void jqa(std.acp* allocator, std.ace* _Ptr, std.acq* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    internal static unsafe void jqb(std.acp* _Al, std.ace* _Ptr, std.ace* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies the two 4-byte halves of _Right into the pair and returns it; jqe does the same from
    /// a payload type.
    /// </summary>
    internal static unsafe std.ace* jqc(std.ace* pair, std.acq* _Right, void** tag)
    {
        *(int*)pair = *(int*)_Right;
        *(int*)((byte*)pair + 4) = *(int*)((byte*)_Right + 4);
        return pair;
    }

    internal static unsafe void jqd(std.acp* allocator, std.ace* _Ptr, std.ace* _V0)
    {
        bool constructed = false;
        try
        {
            if (_Ptr != null)
            {
                *(int*)_Ptr = *(int*)_V0;
                *(int*)((byte*)_Ptr + 4) = *(int*)((byte*)_V0 + 4);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
                delete((void*)_Ptr, (void*)_Ptr);
        }
    }

    internal static unsafe std.ace* jqe(std.ace* pair, std.ace* _Right, void** tag)
    {
        *(int*)pair = *(int*)_Right;
        *(int*)((byte*)pair + 4) = *(int*)((byte*)_Right + 4);
        return pair;
    }

    internal static unsafe MobileSystemEnum* jqf(MobileSystemEnum* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls VariantInit on the wrapper's storage and returns the same pointer.
    /// </summary>
    internal static unsafe _variant_t* iut(_variant_t* variant)
    {
        VariantInit((tagVARIANT*)variant);
        return variant;
    }

    internal static unsafe void jqq(_variant_t* variant)
    {
        VariantClear((tagVARIANT*)variant);
    }

    /// <summary>
    /// Converts a VARIANT to vartype. With a null pSrc it converts in place, and an in-place
    /// request whose type word at offset 0 already equals vartype returns without calling
    /// VariantChangeType. The flags argument is 0. A negative HRESULT is raised through
    /// _com_issue_error rather than returned, so callers never see a failed result.
    /// </summary>
    internal static unsafe void jqr(_variant_t* variant, ushort vartype, _variant_t* pSrc)
    {
        if (pSrc == null)
            pSrc = variant;
        if (variant == pSrc && vartype == *(ushort*)variant)
            return;
        int hr = VariantChangeType((tagVARIANT*)variant, (tagVARIANT*)pSrc, 0, vartype);
        if (hr < 0)
            _com_issue_error(hr);
    }

    internal static unsafe IUnknown* jqv(IUnknown* unknown)
    {
        return unknown;
    }

    /// <summary>
    /// Reads bit 0 of the int at offset 24 of the archive. This returns the inverted bit, so for a
    /// stored value of 5 it returns 0, while jqx returns 1.
    /// </summary>
    internal static unsafe int jqw(CArchive* archive)
    {
        return ~*(int*)((byte*)archive + 24) & 1;
    }

    internal static unsafe int jqx(CArchive* archive)
    {
        return *(int*)((byte*)archive + 24) & 1;
    }

    internal static unsafe NORRIRA.TelraRex.Mixed.MobileSystemConverter* jqy(NORRIRA.TelraRex.Mixed.MobileSystemConverter* converter)
    {
        return converter;
    }

    internal static unsafe void jqz(NORRIRA.TelraRex.Mixed.MobileSystemConverter* converter)
    {
    }

    /// <summary>
    /// Allocates 40 bytes and, if that succeeds, runs jrp on the memory to construct the object. If
    /// jrp throws, ___CxxCallUnwindDelDtor with hww is called on the memory during unwinding. A
    /// failed allocation returns null without constructing. The enumerator handle slot read by jsa
    /// and jsb sits at offset 36, which fits in the last 4 bytes.
    /// </summary>
    internal static unsafe CObject* jrj()
    {
        NORRIRA.TelraRex.Mixed.MobileSystemIEInfoEnum* memory = (NORRIRA.TelraRex.Mixed.MobileSystemIEInfoEnum*)@new(40u);
        NORRIRA.TelraRex.Mixed.MobileSystemIEInfoEnum* result = null;
        bool constructed = false;
        try
        {
            if (memory != null)
                result = jrp(memory, null);
            constructed = true;
        }
        finally
        {
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)memory);
        }
        return (CObject*)result;
    }

    internal static unsafe CRuntimeClass* jrk()
    {
        return pjt();
    }

    internal static unsafe IMobileSystemIEInfoEnum* jrs(IMobileSystemIEInfoEnum* enumerator)
    {
        return enumerator;
    }

    /// <summary>
    /// Returns 1 when the GCHandle slot at offset 36 has no enumerator target. Otherwise it calls
    /// Reset on the managed enumerator and returns 0.
    /// </summary>
    internal static unsafe int jsa(NORRIRA.TelraRex.Mixed.MobileSystemIEInfoEnum* infoEnum)
    {
        ade* handle = (ade*)((byte*)infoEnum + 36);
        if (jsg(handle) == null)
            return 1;
        jsh(handle).Reset();
        return 0;
    }

    /// <summary>
    /// Always clears *ppEnum first. It returns a fixed negative error code when no enumerator is
    /// attached to the slot at offset 36. Otherwise it returns 0 when MoveNext advanced and 1 at
    /// the end of the sequence.
    /// </summary>
    internal static unsafe int jsb(
        NORRIRA.TelraRex.Mixed.MobileSystemIEInfoEnum* infoEnum,
        IMobileSystemIEInfoEnum** ppEnum)
    {
        int result = -2147467259;
        *ppEnum = null;
        ade* handle = (ade*)((byte*)infoEnum + 36);
        if (jsg(handle) != null)
            result = jsh(handle).MoveNext() ? 0 : 1;
        return result;
    }

    /// <summary>
    /// Allocates a new GCHandle for the enumerator and stores its pointer in the slot's first word;
    /// the handle keeps t reachable until jse frees it. This must run before jsf, jsg or jsh, since
    /// they decode whatever pointer is in the slot.
    /// </summary>
    internal static unsafe ade* jsd(ade* root, IEnumerator<InformationElementDescriptor> t)
    {
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(t));
        *(void**)root = handle.ToPointer();
        return root;
    }

    /// <summary>
    /// Frees the handle stored in the slot and nulls the slot. After this, jsd must run again
    /// before jsf, jsg or jsh are called on the slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void jse(ade* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
        handle.Free();
        *(void**)root = null;
    }

    /// <summary>
    /// Replaces the target of the existing handle instead of allocating a new one, so the slot's
    /// pointer stays the same.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ade* jsf(ade* root, IEnumerator<InformationElementDescriptor> t)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
        handle.Target = t;
        return root;
    }

    /// <summary>
    /// Returns the current target of the stored handle, or null if its target was set to null
    /// through jsf; jsh is identical.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe IEnumerator<InformationElementDescriptor> jsg(ade* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
        return (IEnumerator<InformationElementDescriptor>)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe IEnumerator<InformationElementDescriptor> jsh(ade* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(void**)root));
        return (IEnumerator<InformationElementDescriptor>)handle.Target;
    }

    internal static unsafe void jsq(CObject* value, CArchive* ar)
    {
    }

    internal static unsafe CRuntimeClass* jss()
    {
        return pjt();
    }

    internal static unsafe IMobileSystemMsgInfoEnum* jta(IMobileSystemMsgInfoEnum* enumerator)
    {
        return enumerator;
    }

    /// <summary>
    /// Fixed results: jti returns 0, and jtj returns 1 without touching *ppEnum.
    /// </summary>
    internal static unsafe int jti(NORRIRA.TelraRex.Mixed.MobileSystemMsgInfoEnum* infoEnum)
    {
        return 0;
    }

    internal static unsafe int jtj(
        NORRIRA.TelraRex.Mixed.MobileSystemMsgInfoEnum* infoEnum,
        IMobileSystemMsgInfoEnum** ppEnum)
    {
        return 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jtt(sbyte* _Left, sbyte* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Keeps only the low byte of the int as a signed char; for example, 0x141 becomes 0x41.
    /// </summary>
    internal static unsafe sbyte jtu(int* _Meta)
    {
        return (sbyte)*_Meta;
    }

    /// <summary>
    /// Casts through byte so the char is zero-extended: a char of -1 yields 255, not -1.
    /// </summary>
    internal static unsafe int jtv(sbyte* _Ch)
    {
        return (byte)*_Ch;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jtw(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    /// <summary>
    /// Maps -1 to 0 and returns any other value unchanged; -1 is exactly the value jty produces.
    /// </summary>
    internal static unsafe int jtx(int* _Meta)
    {
        int value = *_Meta;
        return value == -1 ? 0 : value;
    }

    internal static int jty()
    {
        return -1;
    }

    internal static unsafe CRuntimeClass* jua()
    {
        return plm();
    }

    internal static unsafe IMobileDecoder* jum(IMobileDecoder* decoder)
    {
        return decoder;
    }

    /// <summary>
    /// Reads the int at offset 180 of the decoder and returns it as a MobileSystemEnum.
    /// </summary>
    internal static unsafe MobileSystemEnum jup(NORRIRA.TelraRex.Mixed.Base.Decoder* decoder)
    {
        return (MobileSystemEnum)(*(int*)((byte*)decoder + 180));
    }

    /// <summary>
    /// Returns a fixed negative code without using any argument.
    /// </summary>
    internal static unsafe int jvm(
        NORRIRA.TelraRex.Mixed.Base.Decoder* decoder,
        uint mobileSystem,
        uint messageIndex,
        LogMsgStruct* pLogMsg)
    {
        return -2147467263;
    }

    /// <summary>
    /// Decodes nArrayElements items by walking two parallel arrays: items advance 16 bytes and
    /// results advance 32 bytes per step. Each pair goes to jvo. The result starts at 1 and drops
    /// to 0 the first time jvo returns 0, and since it never goes negative, every element is
    /// processed. For three elements where jvo returns 1, 0 and 1, the result is 0; for zero
    /// elements it is 1.
    /// </summary>
    internal static unsafe int jvp(
        NORRIRA.TelraRex.Mixed.Base.Decoder* decoder,
        uint nArrayElements,
        IMobileStatus* pIMobileStatus,
        LorrevexDecodeIEItemStruct* ieItem,
        LorrevexDecodedIEValueStruct* retIeValue)
    {
        int result = 1;
        LorrevexDecodedIEValueStruct* value = retIeValue;
        LorrevexDecodeIEItemStruct* item = ieItem;
        for (uint index = 0u; index < nArrayElements && result >= 0; index++)
        {
            if (jvo(decoder, pIMobileStatus, item, value) == 0)
                result = 0;
            value = (LorrevexDecodedIEValueStruct*)((byte*)value + 32);
            item = (LorrevexDecodeIEItemStruct*)((byte*)item + 16);
        }
        return result;
    }

    /// <summary>
    /// Same walk as jvp with the same strides and 0/1 result, but each element is decoded from the
    /// log message through jvn.
    /// </summary>
    internal static unsafe int jvq(
        NORRIRA.TelraRex.Mixed.Base.Decoder* decoder,
        uint nArrayElements,
        LogMsgStruct* pMsg,
        LorrevexDecodeIEItemStruct* ieItem,
        LorrevexDecodedIEValueStruct* retIeValue)
    {
        int result = 1;
        LorrevexDecodedIEValueStruct* value = retIeValue;
        LorrevexDecodeIEItemStruct* item = ieItem;
        for (uint index = 0u; index < nArrayElements && result >= 0; index++)
        {
            if (jvn(decoder, pMsg, item, value) == 0)
                result = 0;
            value = (LorrevexDecodedIEValueStruct*)((byte*)value + 32);
            item = (LorrevexDecodeIEItemStruct*)((byte*)item + 16);
        }
        return result;
    }

    internal static unsafe void jvs(NORRIRA.TelraRex.Mixed.Base.Decoder* decoder)
    {
    }

    /// <summary>
    /// Returns the address of the member at offset 212 of the decoder.
    /// </summary>
    internal static unsafe adm* jvx(NORRIRA.TelraRex.Mixed.Base.Decoder* decoder)
    {
        return (adm*)((byte*)decoder + 212);
    }

    /// <summary>
    /// Runs jzg on the member at offset 104 of the owner, then pjz on the same memory. jzg runs
    /// before pjz.
    /// </summary>
    internal static unsafe void jvz(std.dg* owner)
    {
        std.dg* member = (std.dg*)((byte*)owner + 104);
        jzg(member);
        pjz((std.dz*)member);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jwa(
        NORRIRA.TelraRex.Mixed.Base.Decoder* decoder,
        NORRIRA.IdentityRepository.InformationElementIdentity identity)
    {
        return true;
    }

    /// <summary>
    /// Zeroes the ints at offsets 16 and 20, calls gsp with false and 0, and only then passes
    /// _Right to jzy. That way jzy works on a stream whose fields are already set.
    /// </summary>
    internal static unsafe std.cs* pnn(std.cs* stream, std.cs* _Right)
    {
        *(int*)((byte*)stream + 16) = 0;
        *(int*)((byte*)stream + 20) = 0;
        gsp(stream, false, 0u);
        jzy(stream, _Right);
        return stream;
    }

    internal static unsafe lm* jnx(lm* pointer)
    {
        *(IUnknown**)pointer = null;
        return pointer;
    }

    /// <summary>
    /// Empty-container setup with the same zero-then-store order as jlw; the head node comes from
    /// kix. jwi, jwl and jwo repeat this with kiz, kjb and kjd.
    /// </summary>
    internal static unsafe std.adl* jwc(std.adl* container)
    {
        *(int*)container = 0;
        *(int*)((byte*)container + 4) = 0;
        *(void**)container = kix((std.aen*)container);
        return container;
    }

    /// <summary>
    /// Copies only the first 4-byte word from source to target.
    /// </summary>
    internal static unsafe std.ado* jwf(std.adn* source, std.ado* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    internal static unsafe std.kn* jwi(std.kn* container)
    {
        *(int*)container = 0;
        *(int*)((byte*)container + 4) = 0;
        *(void**)container = kiz((std.lc*)container);
        return container;
    }

    internal static unsafe std.jg* jwl(std.jg* container)
    {
        *(int*)container = 0;
        *(int*)((byte*)container + 4) = 0;
        *(void**)container = kjb((std.jw*)container);
        return container;
    }

    internal static unsafe std.oe* jwo(std.oe* container)
    {
        *(int*)container = 0;
        *(int*)((byte*)container + 4) = 0;
        *(void**)container = kjd((std.aet*)container);
        return container;
    }

    internal static unsafe std.adq* jwr(std.adp* source, std.adq* target)
    {
        *(int*)target = *(int*)source;
        return target;
    }

    /// <summary>
    /// Zeroes the three words (first, last, end) to make an empty vector with no buffer; jxa and
    /// jxg do the same.
    /// </summary>
    internal static unsafe std.adr* jwu(std.adr* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void jwv(std.adr* vector)
    {
        kbk(vector);
    }

    /// <summary>
    /// Begin position: copies the first pointer at offset 0. jwx returns the end position from
    /// offset 4.
    /// </summary>
    internal static unsafe std.ads* jww(std.adr* vector, std.ads* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.ads* jwx(std.adr* vector, std.ads* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Appends the pointer at _Val to the vector. If _Val points into the vector's own elements,
    /// its index is saved before kbj can grow the buffer. The source is then read from the possibly
    /// new buffer, so a reallocation cannot leave it dangling. For example, _Val at first+2 is read
    /// from the new first+2. Otherwise growth happens first and the value is copied from outside
    /// the buffer. Both paths then advance last by one element.
    /// </summary>
    internal static unsafe void jwy(std.adr* vector, NORRIRA.TelraRex.Mixed.Base.IMessageValue** _Val)
    {
        NORRIRA.TelraRex.Mixed.Base.IMessageValue** first = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)vector;
        NORRIRA.TelraRex.Mixed.Base.IMessageValue** last = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)((byte*)vector + 4);
        NORRIRA.TelraRex.Mixed.Base.IMessageValue** end = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)((byte*)vector + 8);
        if (_Val < last && _Val >= first)
        {
            long index = _Val - first;
            // Growth is requested only when last has reached end, meaning the capacity is full.
            if (last == end)
                kbj(vector, 1u);
            NORRIRA.TelraRex.Mixed.Base.IMessageValue** source = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)vector + index;
            NORRIRA.TelraRex.Mixed.Base.IMessageValue** target = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)((byte*)vector + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    *target = *source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if (last == end)
                kbj(vector, 1u);
            NORRIRA.TelraRex.Mixed.Base.IMessageValue** target = *(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)((byte*)vector + 4);
            if (target != null)
                *target = *_Val;
        }
        (*(NORRIRA.TelraRex.Mixed.Base.IMessageValue***)((byte*)vector + 4))++;
    }

    /// <summary>
    /// Calls pju on the vector, then sets last equal to first so the size becomes 0. The pointer at
    /// offset 0 and the end word at offset 8 are left as they were.
    /// </summary>
    internal static unsafe void jwz(std.adr* vector)
    {
        pju((std._Container_base0*)vector);
        *(void**)((byte*)vector + 4) = *(void**)vector;
    }

    internal static unsafe std.adt* jxa(std.adt* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void jxb(std.adt* vector)
    {
        kbs(vector);
    }

    internal static unsafe std.adu* jxc(std.adt* vector, std.adu* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }

    internal static unsafe std.adu* jxd(std.adt* vector, std.adu* iterator)
    {
        *(int*)iterator = *(int*)((byte*)vector + 4);
        return iterator;
    }

    /// <summary>
    /// Same aliasing-aware append as jwy for status-value pointers, growing through kbr instead of
    /// kbj. An index computed before growth is reapplied to the buffer after growth.
    /// </summary>
    internal static unsafe void jxe(std.adt* vector, NORRIRA.TelraRex.Mixed.Base.IStatusValue** _Val)
    {
        NORRIRA.TelraRex.Mixed.Base.IStatusValue** first = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)vector;
        NORRIRA.TelraRex.Mixed.Base.IStatusValue** last = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)((byte*)vector + 4);
        NORRIRA.TelraRex.Mixed.Base.IStatusValue** end = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)((byte*)vector + 8);
        if (_Val < last && _Val >= first)
        {
            long index = _Val - first;
            if (last == end)
                kbr(vector, 1u);
            NORRIRA.TelraRex.Mixed.Base.IStatusValue** source = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)vector + index;
            NORRIRA.TelraRex.Mixed.Base.IStatusValue** target = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)((byte*)vector + 4);
            bool constructed = false;
            try
            {
                if (target != null)
                    *target = *source;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                    delete((void*)target, (void*)target);
            }
        }
        else
        {
            if (last == end)
                kbr(vector, 1u);
            NORRIRA.TelraRex.Mixed.Base.IStatusValue** target = *(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)((byte*)vector + 4);
            if (target != null)
                *target = *_Val;
        }
        (*(NORRIRA.TelraRex.Mixed.Base.IStatusValue***)((byte*)vector + 4))++;
    }

    /// <summary>
    /// Calls pju, then sets last back to first; as in jwz, the word at offset 8 is not changed.
    /// </summary>
    internal static unsafe void jxf(std.adt* vector)
    {
        pju((std._Container_base0*)vector);
        *(void**)((byte*)vector + 4) = *(void**)vector;
    }

    internal static unsafe std.adv* jxg(std.adv* vector)
    {
        *(int*)vector = 0;
        *(int*)((byte*)vector + 4) = 0;
        *(int*)((byte*)vector + 8) = 0;
        return vector;
    }

    internal static unsafe void jxh(std.adv* vector)
    {
        kca(vector);
    }

    /// <summary>
    /// Begin position of the third vector type, copied from the word at offset 0.
    /// </summary>
    internal static unsafe std.adw* jxi(std.adv* vector, std.adw* iterator)
    {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
}
