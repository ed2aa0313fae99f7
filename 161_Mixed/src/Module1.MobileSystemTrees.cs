/*
 * Provides the raw-memory pieces of three ordered trees and the native side of a MobileSystem
 * object that refers to a managed MobileSystem through a GCHandle. Tree nodes hold left, parent
 * and right links at bytes 0, 4 and 8, a color byte at 12, a head-marker byte at 13 and the stored
 * value from byte 16. Each container keeps a head-node pointer at byte 0 and an element count at
 * byte 4, and the head's parent slot holds the root. Allocation caps the node count so that the
 * byte size fits in 32 bits, and calls phl when it fails. The native MobileSystem is 136 bytes,
 * and its GCHandle slot at byte 132 is resolved again on every get and set.
 */
#pragma warning disable 0626

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// The left link is the node's first field, so the node address itself is the address of its
    /// left slot. The offsets 0, 4 and 8 assume 4-byte pointers, so this layout only matches a
    /// 32-bit process.
    /// </summary>
    internal static unsafe std.abf** TreeNodeLeft(std.abf* _Pnode)
    {
        return (std.abf**)_Pnode;
    }

    /// <summary>
    /// The parent link sits one pointer past the left link. For the head node this slot holds the
    /// tree's root, which Root reads.
    /// </summary>
    internal static unsafe std.abf** TreeNodeParent(std.abf* _Pnode)
    {
        return (std.abf**)((byte*)_Pnode + 4);
    }

    /// <summary>
    /// The right link sits two pointers past the left link, at byte 8.
    /// </summary>
    internal static unsafe std.abf** TreeNodeRight(std.abf* _Pnode)
    {
        return (std.abf**)((byte*)_Pnode + 8);
    }

    /// <summary>
    /// The iterator's whole state is the node address, stored in its first 4 bytes.
    /// </summary>
    internal static unsafe std.abi* ConstructIterator(
      std.abi* self,
      std.abb* _Pnode,
      std.abj* _Plist)
    {
        *(std.abb**)self = _Pnode;
        return self;
    }

    internal static unsafe std.abk* ConstructIterator(
      std.abk* self,
      std.abf* _Pnode,
      std.abl* _Plist)
    {
        *(std.abf**)self = _Pnode;
        return self;
    }

    /// <summary>
    /// Frees _Rootnode and every node below it, leaving the head node alone. Each right subtree is
    /// handled by recursion and left links are walked in the loop, so the recursion depth grows
    /// only along right links. A nonzero byte 13 marks the head node, and it ends both the early
    /// return and the loop. For example, a root R with only a left child L: the right link of R is
    /// the head, so nothing happens there, R is freed, L becomes current, L is freed and the loop
    /// stops at L's left link, which is the head.
    /// </summary>
    internal static unsafe void EraseSubtree(std.aap* self, std.abb* _Rootnode)
    {
        std.abb* next = _Rootnode;
        if (*((sbyte*)_Rootnode + 13) != 0)
            return;
        do
        {
            // The right link is read from next before that node is deleted two lines below.
            EraseSubtree(self, *(std.abb**)((byte*)next + 8));
            // The left link must be read here, because the delete on the next line releases the
            // node's memory.
            next = *(std.abb**)next;
            delete((void*)_Rootnode);
            _Rootnode = next;
        }
        while (*((sbyte*)next + 13) == 0);
    }

    /// <summary>
    /// Reads the pointer slot at byte 4 of the head node that the first field of the container
    /// points to. The container must hold a head node, so this is only valid after ConstructTree.
    /// </summary>
    internal static unsafe std.abb** Root(std.aap* self)
    {
        // The double dereference reads the head pointer from the container, then offsets to the
        // head's parent slot.
        return (std.abb**)(*(byte**)self + 4);
    }

    /// <summary>
    /// Zeroes the head pointer and count, then stores the head node that jci returns for this
    /// container. Because the zeroing comes first, jci sees a container with a null head and a
    /// count of 0.
    /// </summary>
    internal static unsafe std.abc* ConstructTree(std.abc* self, std.aba* source)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        *(void**)self = jci(self);
        return self;
    }

    /// <summary>
    /// Releases the whole block with a single delete, matching the single new call in Allocate,
    /// whatever the count.
    /// </summary>
    internal static unsafe void Deallocate(std.abo* self, std.abb* _Ptr, uint count) => delete((void*)_Ptr);

    internal static unsafe sbyte* NodeColor(std.abb* _Pnode)
    {
        // Returns the address of the color byte rather than its value, so callers can write the
        // color in place.
        return (sbyte*)_Pnode + 12;
    }

    /// <summary>
    /// Same walk as the other EraseSubtree, for abf nodes. The link offsets and the head-marker
    /// byte are identical, so only the node type differs.
    /// </summary>
    internal static unsafe void EraseSubtree(std.aar* self, std.abf* _Rootnode)
    {
        std.abf* next = _Rootnode;
        if (*((sbyte*)_Rootnode + 13) != 0)
            return;
        do
        {
            EraseSubtree(self, *(std.abf**)((byte*)next + 8));
            next = *(std.abf**)next;
            delete((void*)_Rootnode);
            _Rootnode = next;
        }
        while (*((sbyte*)next + 13) == 0);
    }

    internal static unsafe std.abf** Root(std.aar* self)
    {
        // Same as the abb Root: the head node's parent slot at byte 4 holds the root pointer.
        return (std.abf**)(*(byte**)self + 4);
    }

    /// <summary>
    /// Same sequence as the abb ConstructTree: zero the head and count, then store the head
    /// returned by jck.
    /// </summary>
    internal static unsafe std.abg* ConstructTree(std.abg* self, std.abe* source)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        *(void**)self = jck(self);
        return self;
    }

    internal static unsafe void Deallocate(std.abp* self, std.abf* _Ptr, uint count) => delete((void*)_Ptr);

    internal static unsafe sbyte* NodeColor(std.abf* _Pnode)
    {
        // Color byte at byte 12 for abf nodes, the same offset as for abb nodes.
        return (sbyte*)_Pnode + 12;
    }

    internal static unsafe std.aam* InitializeIterator(std.aam* self)
    {
        // Delegates to jcm, which treats the iterator as an abk whose first 4 bytes hold a node
        // pointer.
        jcm((std.abk*)self);
        return self;
    }

    /// <summary>
    /// Sets a null head and a zero count without obtaining a head node, unlike ConstructTree.
    /// </summary>
    internal static unsafe std.abj* ConstructEmpty(std.abj* self)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        return self;
    }

    internal static unsafe std.abl* ConstructEmpty(std.abl* self)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        return self;
    }

    /// <summary>
    /// A zero count returns null without calling new. 178956970 is the largest count whose size in
    /// 24-byte nodes fits in 32 bits: 178956970 * 24 = 4294967280, and one more node would give
    /// 4294967304, past 4294967295. A larger count leaves memory null and so takes the same path as
    /// a failed new: phl is called and null is returned.
    /// </summary>
    internal static unsafe std.abb* Allocate(std.abd* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (178956970U >= _Count)
                memory = @new(_Count * 24U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abb*)memory;
    }

    /// <summary>
    /// Same rules for 32-byte nodes. 134217727 * 32 = 4294967264, the largest multiple of 32 below
    /// 2^32, so the multiplication cannot wrap.
    /// </summary>
    internal static unsafe std.abf* Allocate(std.abh* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (134217727U >= _Count)
                memory = @new(_Count * 32U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abf*)memory;
    }

    /// <summary>
    /// Identical to the abd overload for 24-byte nodes; only the allocator type differs.
    /// </summary>
    internal static unsafe std.abb* Allocate(std.abo* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (178956970U >= _Count)
                memory = @new(_Count * 24U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abb*)memory;
    }

    /// <summary>
    /// Identical to the abh overload for 32-byte nodes.
    /// </summary>
    internal static unsafe std.abf* Allocate(std.abp* self, uint _Count)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (134217727U >= _Count)
                memory = @new(_Count * 32U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abf*)memory;
    }

    /// <summary>
    /// Builds an 8-byte pair. The first 4 bytes of the CommonIes value become the first int and
    /// *_Val2 the second.
    /// </summary>
    internal static unsafe std.abq* ConstructPair(
      std.abq* self,
      CommonIes* _Val1,
      int* _Val2,
      void** unused)
    {
        *(int*)self = *(int*)_Val1;
        *(int*)((byte*)self + 4) = *_Val2;
        return self;
    }

    /// <summary>
    /// Forward, Move, AddressOf and the allocator conversions below return their argument
    /// unchanged.
    /// </summary>
    internal static unsafe std.aan* Forward(std.aan* _Arg) => _Arg;

    internal static unsafe std.aba* ConvertAllocator(std.aba* self, std.abo* source) => self;

    internal static unsafe std.aao* Forward(std.aao* _Arg) => _Arg;

    internal static unsafe std.abe* ConvertAllocator(std.abe* self, std.abp* source) => self;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.abd* _Left, std.abd* _Right) => false;

    internal static unsafe std.aap* Forward(std.aap* _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsDiffer(std.abh* _Left, std.abh* _Right) => false;

    internal static unsafe std.aar* Forward(std.aar* _Arg) => _Arg;

    internal static unsafe std.aat* AddressOf(std.aat* _Val) => _Val;

    internal static unsafe std.aau* AddressOf(std.aau* _Val) => _Val;

    internal static unsafe void Swap(std.abb** _Left, std.abb** _Right)
    {
        std.abb* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// Plain three-step exchange through a temporary, the same as the pointer overloads.
    /// </summary>
    internal static unsafe void Swap(uint* _Left, uint* _Right)
    {
        uint temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The key is the first field of the pair, so the pair's address is also the key's address.
    /// </summary>
    internal static unsafe CommonIes* GetKey(std.aat* _Val) => (CommonIes*)_Val;

    internal static unsafe std.abb** AddressOf(std.abb** _Val) => _Val;

    /// <summary>
    /// Pointer slots need no teardown, so this and the other Destroy overloads do nothing.
    /// </summary>
    internal static unsafe void Destroy(std.abd* _Al, std.abb** _Ptr)
    {
    }

    internal static unsafe void Swap(std.abf** _Left, std.abf** _Right)
    {
        std.abf* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    /// <summary>
    /// The int key is the first field of the aau value, so the value's address is the key's
    /// address.
    /// </summary>
    internal static unsafe int* GetKey(std.aau* _Val) => (int*)_Val;

    internal static unsafe std.abf** AddressOf(std.abf** _Val) => _Val;

    internal static unsafe void Destroy(std.abh* _Al, std.abf** _Ptr)
    {
    }

    internal static unsafe void Swap(sbyte* _Left, sbyte* _Right)
    {
        sbyte temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe std.aat* Move(std.aat* _Val) => _Val;

    internal static unsafe void Destroy(std.abd* _Al, std.aat* _Ptr)
    {
    }

    internal static unsafe std.aau* Move(std.aau* _Val) => _Val;

    internal static unsafe void Destroy(std.abh* _Al, std.aau* _Ptr)
    {
    }

    /// <summary>
    /// Writes *_V0 into the slot only when _Ptr is non-null. The flag is set only after the write,
    /// so the finally block calls the placement delete only if an exception left the try block
    /// before that point.
    /// </summary>
    internal static unsafe void Construct(std.abd* _Al, std.abb** _Ptr, std.abb** _V0)
    {
        std.abb** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe void Construct(std.abh* _Al, std.abf** _Ptr, std.abf** _V0)
    {
        std.abf** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same limits and failure path as Allocate for 24-byte nodes.
    /// </summary>
    internal static unsafe std.abb* AllocateNodes(uint _Count, std.abb* hint)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (178956970U >= _Count)
                memory = @new(_Count * 24U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abb*)memory;
    }

    /// <summary>
    /// Same limits and failure path as Allocate for 32-byte nodes.
    /// </summary>
    internal static unsafe std.abf* AllocateNodes(uint _Count, std.abf* hint)
    {
        void* memory = null;
        if (_Count != 0U)
        {
            if (134217727U >= _Count)
                memory = @new(_Count * 32U);
            if (memory == null)
            {
                phl();
                return null;
            }
        }
        return (std.abf*)memory;
    }

    /// <summary>
    /// The element count is the container's second 4-byte field, after the head pointer.
    /// </summary>
    internal static unsafe uint Size(std.aap* self) => *(uint*)((byte*)self + 4);

    internal static unsafe uint Size(std.aar* self) => *(uint*)((byte*)self + 4);

    internal static unsafe CommonIes* Forward(CommonIes* _Arg) => _Arg;

    internal static unsafe std.abq* Forward(std.abq* _Arg) => _Arg;

    internal static unsafe NORRIRA.TelraRex.Mixed.InformationElementConverter.ArgumentInformation* Forward(
      NORRIRA.TelraRex.Mixed.InformationElementConverter.ArgumentInformation* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.abs* Forward(std.abs* _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.abd* _Left, std.abd* _Right) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.abh* _Left, std.abh* _Right) => true;

    /// <summary>
    /// Same exchange as Swap for abb node pointers.
    /// </summary>
    internal static unsafe void SwapAdl(std.abb** _Left, std.abb** _Right)
    {
        std.abb* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe uint* Forward(uint* _Arg) => _Arg;

    internal static unsafe void Destroy(std.abo* _Al, std.abb** _Ptr)
    {
    }

    internal static unsafe void SwapAdl(std.abf** _Left, std.abf** _Right)
    {
        std.abf* temp = *_Left;
        *_Left = *_Right;
        *_Right = temp;
    }

    internal static unsafe void Destroy(std.abp* _Al, std.abf** _Ptr)
    {
    }

    internal static unsafe sbyte* Forward(sbyte* _Arg) => _Arg;

    internal static unsafe void Destroy(std.abo* _Al, std.aat* _Ptr)
    {
    }

    internal static unsafe void Destroy(std.abp* _Al, std.aau* _Ptr)
    {
    }

    internal static unsafe std.abb** Forward(std.abb** _Arg) => _Arg;

    /// <summary>
    /// Same behaviour as the abd overload: write only when non-null, and placement delete only if
    /// the write did not complete.
    /// </summary>
    internal static unsafe void Construct(std.abo* _Al, std.abb** _Ptr, std.abb** _V0)
    {
        std.abb** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe std.abf** Forward(std.abf** _Arg) => _Arg;

    internal static unsafe void Construct(std.abp* _Al, std.abf** _Ptr, std.abf** _V0)
    {
        std.abf** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Frees a single node with delete.
    /// </summary>
    internal static unsafe void FreeNode(std.aap* self, std.abb* _Newnode) => delete((void*)_Newnode);

    internal static unsafe std.abb* CopyNode(
      std.aap* self,
      std.abb* _Rootnode,
      std.aak tag1,
      std.aak tag2)
    {
        // Returns the node that jgs builds from the value at byte 16 of _Rootnode. No link of the
        // source node is read here.
        return jgs((std.aax*)self, (std.aat*)((byte*)_Rootnode + 16));
    }

    internal static unsafe void FreeNode(std.aax* self, std.abb* _Pnode) => delete((void*)_Pnode);

    [SpecialName]
    internal static unsafe std.abo* CopyAllocator(std.abo* self, std.abo* source) => self;

    internal static unsafe void FreeNode(std.aar* self, std.abf* _Newnode) => delete((void*)_Newnode);

    internal static unsafe std.abf* CopyNode(
      std.aar* self,
      std.abf* _Rootnode,
      std.aak tag1,
      std.aak tag2)
    {
        // Same as the abb CopyNode, handing the abf node's value at byte 16 to jgu.
        return jgu((std.aay*)self, (std.aau*)((byte*)_Rootnode + 16));
    }

    internal static unsafe void FreeNode(std.aay* self, std.abf* _Pnode) => delete((void*)_Pnode);

    [SpecialName]
    internal static unsafe std.abp* CopyAllocator(std.abp* self, std.abp* source) => self;

    internal static unsafe std.aaq* ConstructIterator(std.aaq* self)
    {
        // Treats the iterator as an abi and lets jfv set it up.
        jfv((std.abi*)self);
        return self;
    }

    internal static unsafe std.aas* ConstructIterator(std.aas* self)
    {
        // Treats the iterator as an abk and lets jfw set it up.
        jfw((std.abk*)self);
        return self;
    }

    internal static unsafe std.aal* ConstructIterator(std.aal* self)
    {
        jfv((std.abi*)self);
        return self;
    }

    internal static unsafe std.aam* ConstructIterator(std.aam* self)
    {
        jfw((std.abk*)self);
        return self;
    }

    /// <summary>
    /// Copies the pair's two ints one by one, with the same null check and exception flag as the
    /// pointer Construct.
    /// </summary>
    internal static unsafe void Construct(std.abd* _Al, std.aat* _Ptr, std.abq* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe std.aat* Forward(std.aat* _Arg) => _Arg;

    internal static unsafe std.aaq* Forward(std.aaq* _Arg) => _Arg;

    internal static unsafe std.aau* Forward(std.aau* _Arg) => _Arg;

    internal static unsafe std.aas* Forward(std.aas* _Arg) => _Arg;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.abo* left, std.abo* right) => true;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AllocatorsEqual(std.abp* left, std.abp* right) => true;

    internal static unsafe std.abb** ForwardArgument(std.abb** _Arg) => _Arg;

    /// <summary>
    /// No-op, like Destroy.
    /// </summary>
    internal static unsafe void DestroyElement(std.abo* _Al, std.abb** _Ptr)
    {
    }

    internal static unsafe std.abf** ForwardArgument(std.abf** _Arg) => _Arg;

    internal static unsafe void DestroyElement(std.abp* _Al, std.abf** _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.abo* _Al, std.aat* _Ptr)
    {
    }

    internal static unsafe void DestroyElement(std.abp* _Al, std.aau* _Ptr)
    {
    }

    /// <summary>
    /// Same behaviour as Construct for a pointer slot.
    /// </summary>
    internal static unsafe void ConstructElement(std.abo* _Al, std.abb** _Ptr, std.abb** _V0)
    {
        std.abb** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructElement(std.abp* _Al, std.abf** _Ptr, std.abf** _V0)
    {
        std.abf** placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe std.aat* ForwardArgument(std.aat* _Arg) => _Arg;

    internal static unsafe std.aau* ForwardArgument(std.aau* _Arg) => _Arg;

    /// <summary>
    /// These limits are the same counts that Allocate accepts for 24-byte and 32-byte nodes.
    /// </summary>
    internal static unsafe uint MaxSize(std.aap* self) => 178956970U;

    internal static unsafe uint MaxSize(std.aar* self) => 134217727U;

    internal static unsafe uint MaxSize(std.abd* _Al) => 178956970U;

    internal static unsafe uint MaxSize(std.abh* _Al) => 134217727U;

    internal static unsafe uint MaxSize(std.abo* _Al) => 178956970U;

    internal static unsafe uint MaxSize(std.abp* _Al) => 134217727U;

    internal static unsafe uint AllocatorMaxSize(std.abo* self) => 178956970U;

    internal static unsafe uint AllocatorMaxSize(std.abp* self) => 134217727U;

    /// <summary>
    /// Same two-int copy as the abd overload, for the abo allocator.
    /// </summary>
    internal static unsafe void Construct(std.abo* _Al, std.aat* _Ptr, std.abq* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Returns _Node as is; no field of the node is written by this call.
    /// </summary>
    internal static unsafe std.abb* InitializeNode(std.aap* self, std.abb* _Node, std.aat* value) => _Node;

    internal static unsafe std.aaq* ForwardArgument(std.aaq* _Arg) => _Arg;

    internal static unsafe std.abf* InitializeNode(std.aar* self, std.abf* _Node, std.aau* value) => _Node;

    internal static unsafe std.aas* ForwardArgument(std.aas* _Arg) => _Arg;

    /// <summary>
    /// Copies an existing aat pair into the slot, with the same null check and flag as the other
    /// Construct overloads.
    /// </summary>
    internal static unsafe void Construct(std.abd* _Al, std.aat* _Ptr, std.aat* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe void ConstructElement(std.abo* _Al, std.aat* _Ptr, std.abq* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    internal static unsafe void Construct(std.abo* _Al, std.aat* _Ptr, std.aat* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Copies both ints of the abq source into this pair and returns it for chaining.
    /// </summary>
    internal static unsafe std.aat* ConstructPair(std.aat* self, std.abq* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        return self;
    }

    internal static unsafe void ConstructElement(std.abo* _Al, std.aat* _Ptr, std.aat* _V0)
    {
        std.aat* placement = _Ptr;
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
                delete((void*)placement, (void*)_Ptr);
        }
    }

    /// <summary>
    /// Same copy as the abq overload, from another aat pair.
    /// </summary>
    internal static unsafe std.aat* ConstructPair(std.aat* self, std.aat* _Right, void** unused)
    {
        *(int*)self = *(int*)_Right;
        *(int*)((byte*)self + 4) = *(int*)((byte*)_Right + 4);
        return self;
    }

    internal static unsafe CommonIes* ForwardArgument(CommonIes* _Arg) => _Arg;

    internal static unsafe int* Forward(int* _Arg) => _Arg;

    /// <summary>
    /// Returns self without writing any field.
    /// </summary>
    internal static unsafe NORRIRA.TelraRex.Mixed.MessageConverter* ConstructConverter(NORRIRA.TelraRex.Mixed.MessageConverter* self) => self;

    internal static unsafe void DestroyConverter(NORRIRA.TelraRex.Mixed.MessageConverter* self)
    {
    }

    /// <summary>
    /// Allocates the 136-byte MobileSystem, whose last 4 bytes from byte 132 are the GCHandle slot
    /// used by the accessors below, and runs jja on it. If new returns null, jja is skipped and
    /// null is returned.
    /// </summary>
    internal static unsafe CObject* CreateObject()
    {
        NORRIRA.TelraRex.Mixed.MobileSystem* instance = (NORRIRA.TelraRex.Mixed.MobileSystem*)@new(136U);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.MobileSystem* result;
        try
        {
            if (instance != null)
                result = jja(instance);
            else
                result = null;
            constructed = true;
        }
        finally
        {
            // Reached only if jja throws: the instance is passed with hww to the unwind helper
            // before the exception continues.
            if (!constructed)
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&hww), (void*)instance);
        }
        return (CObject*)result;
    }

    /// <summary>
    /// Returns the runtime class that pjm provides.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClass() => pjm();

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsActive(NORRIRA.TelraRex.Mixed.MobileSystem* self) => piu();

    internal static unsafe void SetState(
      NORRIRA.TelraRex.Mixed.MobileSystem* self,
      [MarshalAs(UnmanagedType.U1)] bool active,
      [MarshalAs(UnmanagedType.U1)] bool cipher,
      uint level)
    {
        // Forwards active to pit and cipher to pis.
        pit(active);
        pis(cipher);
    }

    internal static unsafe IEESetup* ConstructSetup(IEESetup* self) => self;

    internal static unsafe IMobileSystem* ConstructInterface(IMobileSystem* self) => self;

    internal static unsafe MobileSystemEnum GetalvoZoSystemId(NORRIRA.TelraRex.Mixed.MobileSystem* self)
    {
        acc* handle = (acc*)((byte*)self + 132);
        // The id is rebuilt by jkc from both the radio technology and the measurement category, so
        // both properties must be kept in step by SetalvoZoSystemId.
        return jkc(Dereference(handle).RadioTechnology, Dereference(handle).MeasurementCategory);
    }

    internal static unsafe void SetalvoZoSystemId(NORRIRA.TelraRex.Mixed.MobileSystem* self, MobileSystemEnum* mobileSystemId)
    {
        acc* handle = (acc*)((byte*)self + 132);
        // Ids 100, 900, and 1300 through 1800 in steps of 100 take the radio-technology path: the
        // category is reset to its default and jkf maps the id. Every other id takes the category
        // path: the technology is reset and jkg maps the id. For example, 900 sets RadioTechnology
        // to jkf(900), while 200 sets MeasurementCategory to jkg(200). In each branch the other
        // property is cleared, so only one of the two holds a mapped value.
        switch (*(int*) mobileSystemId)
        {
            case 100:
            case 900:
            case 1300:
            case 1400:
            case 1500:
            case 1600:
            case 1700:
            case 1800:
                Dereference(handle).MeasurementCategory = default(NORRIRA.DataModel.MeasurementCategory);
                Dereference(handle).RadioTechnology = jkf(*mobileSystemId);
                break;
            default:
                Dereference(handle).RadioTechnology = default(NORRIRA.IdentityRepository.RadioTechnology);
                Dereference(handle).MeasurementCategory = jkg(*mobileSystemId);
                break;
        }
    }

    /// <summary>
    /// Each accessor resolves the GCHandle again; the native object caches no managed reference.
    /// </summary>
    internal static unsafe NORRIRA.Business.TechnologyDescriptor GetTechnologyDescriptor(NORRIRA.TelraRex.Mixed.MobileSystem* self)
    {
        return Dereference((acc*)((byte*)self + 132)).TechnologyDescriptor;
    }

    internal static unsafe NORRIRA.IdentityRepository.RadioTechnology GetRadioTechnology(NORRIRA.TelraRex.Mixed.MobileSystem* self)
    {
        return Dereference((acc*)((byte*)self + 132)).RadioTechnology;
    }

    internal static unsafe NORRIRA.DataModel.MeasurementCategory GetMeasurementCategory(NORRIRA.TelraRex.Mixed.MobileSystem* self)
    {
        return Dereference((acc*)((byte*)self + 132)).MeasurementCategory;
    }

    internal static unsafe IEnumerator<NORRIRA.Domain.Refinement.InformationElementDescriptor> GetInformationElementDescriptors(NORRIRA.TelraRex.Mixed.MobileSystem* self)
    {
        // Returns a new enumerator over the managed descriptor collection on every call.
        return Dereference((acc*)((byte*)self + 132)).InformationElementDescriptors.GetEnumerator();
    }

    /// <summary>
    /// Zeroes the head and count, then stores the head that jmw returns, with the container viewed
    /// as an ack.
    /// </summary>
    internal static unsafe std.abz* ConstructTree(std.abz* self)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        *(void**)self = jmw((std.ack*)self);
        return self;
    }

    /// <summary>
    /// Copies the head pointer into the iterator result, so the result refers to the head node.
    /// </summary>
    internal static unsafe std.acb* GetHead(std.aca* self, std.acb* result)
    {
        *(void**)result = *(void**)self;
        return result;
    }

    internal static unsafe acc* ConstructHandle(acc* self, NORRIRA.TelraRex.MobileSystem target)
    {
        // A normal GCHandle keeps target reachable, so the collector cannot reclaim it until
        // FreeHandle releases the handle. Each ConstructHandle therefore needs exactly one
        // FreeHandle. The handle's value is stored in the 4-byte slot.
        IntPtr handle = (IntPtr)GCHandle.Alloc((object) target);
        *(void**)self = handle.ToPointer();
        return self;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(acc* self)
    {
        // The slot must hold a live handle. After a first call the slot is null, and converting a
        // zero IntPtr to a GCHandle throws InvalidOperationException.
        GCHandle handle = (GCHandle)new IntPtr(*(void**)self);
        handle.Free();
        *(void**)self = null;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.TelraRex.MobileSystem GetTarget(acc* self)
    {
        // Reads the target without releasing the handle; this is the same as Dereference.
        GCHandle handle = (GCHandle)new IntPtr(*(void**)self);
        return (NORRIRA.TelraRex.MobileSystem)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe NORRIRA.TelraRex.MobileSystem Dereference(acc* self)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(void**)self);
        return (NORRIRA.TelraRex.MobileSystem)handle.Target;
    }

    /// <summary>
    /// Reads the handler pointer from the first field. HasHandler tests the same 4 bytes for
    /// non-null.
    /// </summary>
    internal static unsafe atrh.IEEAttributeHandler* GetHandler(acd* self) => *(atrh.IEEAttributeHandler**)self;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHandler(acd* self) => *(int*)self != 0;

    /// <summary>
    /// Follows the iterator's node pointer and returns the address of the value at byte 16 of that
    /// node.
    /// </summary>
    internal static unsafe std.ace* GetValue(std.aby* self) => (std.ace*)(*(byte**)self + 16);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreNotEqual(std.aby* self, std.aby* _Right) => *(int*)self != *(int*)_Right;

    internal static unsafe void FreeStorage(std.acf* self) => delete(*(void**)self);

    internal static unsafe void FreeStorage(std.acg* self) => delete(*(void**)self);

    /// <summary>
    /// Same setup as the abz ConstructTree: the head comes from jmw after the head and count are
    /// zeroed.
    /// </summary>
    internal static unsafe std.aca* ConstructTree(std.aca* self, std.ach* _Parg, std.aci* _Al)
    {
        *(void**)self = null;
        *(uint*)((byte*)self + 4) = 0U;
        *(void**)self = jmw((std.ack*)self);
        return self;
    }

    internal static unsafe std.acb* Find(std.aca* self, std.acb* result, MobileSystemEnum* _Keyval)
    {
        *(void**)result = jlu(self, _Keyval);
        return result;
    }

    /// <summary>
    /// Reads the head pointer directly from the container's first field.
    /// </summary>
    internal static unsafe std.acj** Head(std.aca* self) => *(std.acj***)self;

    /// <summary>
    /// Keys sit at byte 16 of each node, the same value offset as in the other trees.
    /// </summary>
    internal static unsafe MobileSystemEnum* GetNodeKey(std.aca* self, std.acj* _Pnode) => (MobileSystemEnum*)((byte*)_Pnode + 16);

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Less(std.ach* self, MobileSystemEnum* _Left, MobileSystemEnum* _Right) => *(int*) _Left < *(int*) _Right;

    internal static unsafe std.ach* GetComparer(std.acf* self, std.ach* result) => result;

    internal static unsafe std.aci* ConstructAllocator(std.aci* self) => self;

    internal static unsafe void FreeStorage(std.ack* self) => delete(*(void**)self);

    internal static unsafe std.acl* GetAllocator(std.ack* self, std.acl* result) => result;

    /// <summary>
    /// Same computation as GetValue: node pointer plus 16.
    /// </summary>
    internal static unsafe std.ace* GetValuePointer(std.aby* self) => (std.ace*)(*(byte**)self + 16);

    internal static unsafe std.aby* ConstructIterator(std.aby* self)
    {
        // Lets jmc initialize the iterator, viewed as an acm.
        jmc((std.acm*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AreEqual(std.aby* self, std.aby* _Right) => *(int*)self == *(int*)_Right;

    /// <summary>
    /// The iterator's first field is the node it refers to.
    /// </summary>
    internal static unsafe std.acj* GetNode(std.acm* self) => *(std.acj**)self;

    internal static unsafe std.acb* ConstructIterator(std.acb* self, std.acj* _Pnode, std.acn* _Plist)
    {
        *(std.acj**)self = _Pnode;
        return self;
    }

    internal static unsafe std.ace* Move(std.ace* _Val) => _Val;

    internal static unsafe void Swap(std.aca* self, std.aca* _Right)
    {
        // Calls pix on the container bases first, then exchanges the head pointers and counts. The
        // nodes are not moved; they only change owner.
        pix((std._Container_base0*)self, (std._Container_base0*)_Right);
        std.acj* head = *(std.acj**)self;
        *(std.acj**)self = *(std.acj**)_Right;
        *(std.acj**)_Right = head;
        uint size = *(uint*)((byte*)self + 4);
        *(uint*)((byte*)self + 4) = *(uint*)((byte*)_Right + 4);
        *(uint*)((byte*)_Right + 4) = size;
    }

    internal static unsafe std.ach* GetComparer(std.aca* self, std.ach* result) => result;

    /// <summary>
    /// The key is the first field of the stored value.
    /// </summary>
    internal static unsafe MobileSystemEnum* GetKey(std.aca* self, std.ace* _Val) => (MobileSystemEnum*)_Val;
}
