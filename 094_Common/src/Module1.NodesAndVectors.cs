/*
 * Low-level helpers over native memory laid out as 32-bit words. They copy and tear down tree
 * nodes and list headers, set up vector and value-holder headers with a newly allocated head node,
 * and walk or free linked nodes at fixed byte offsets. Many members are pass-throughs that return
 * one pointer argument unchanged, so calls can be chained. Destroy functions clear the contents
 * first and free the memory only when bit 0 of flags is set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using NORRIRA.IdentityRepository;
using NORRIRA.Integration.Common;
using StdLib;
using Containers;

internal partial class Module1
{
	/// <summary>
	/// Copies the leading handle, then the two child records at byte offsets 8 and 40, and returns
	/// target for chaining.
	/// </summary>
	internal static unsafe TreeNode* CopyTreeNode(TreeNode* target, TreeNode* source)
	{
		AssignFirstHandle((ComBufferCore*)target, (ComBufferCore*)source);
		CopyNodeChild((NodeChild*)((IntPtr)target + 8), (NodeChild*)((IntPtr)source + 8));
		CopyNodeChild((NodeChild*)((IntPtr)target + 40), (NodeChild*)((IntPtr)source + 40));
		return target;
	}

	/// <summary>
	/// Clears the node, and frees it only if bit 0 of flags is set (for example flags 1 or 3). With
	/// flags 0 the memory stays valid. The pointer is returned in both cases.
	/// </summary>
	internal static unsafe void* DestroyTreeNode(TreeNode* node, uint flags)
	{
		ClearTreeNode(node);
		if ((flags & 1U) != 0U)
		{
			delete(node);
		}
		return node;
	}

	/// <summary>
	/// Follows the same clear-then-optionally-free rule as DestroyTreeNode, applied to a list
	/// header.
	/// </summary>
	internal static unsafe void* DestroyListHeader(ListHeader* header, uint flags)
	{
		ClearListHeader(header);
		if ((flags & 1U) != 0U)
		{
			delete(header);
		}
		return header;
	}

	internal static IEnumerable<FeatureIdentity> GetMandatoryFeatures()
	{
		// Builds a new list from the mandatory features, so removing an entry below leaves the
		// source collection unchanged.
		IList<FeatureIdentity> list = new List<FeatureIdentity>(Capability.Instance.MandatoryFeatures);
		// Remove drops only the first matching entry and does nothing if the value is absent.
		list.Remove((FeatureIdentity)188);
		return list;
	}

	internal unsafe static ContextBlock* AssignContextBlock(ContextBlock* target, ContextBlock* source)
	{
		AssignCountHolder((CountHolder*)target, (CountHolder*)source);
		return target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValue(IntCell* cell)
	{
		// A cell whose first 32-bit word is zero counts as having no value.
		return 0 != *(int*)cell;
	}

	internal unsafe static CellRef* ReadCellRef(IntCell* cell)
	{
		// Reads that same word as an address, which only works where pointers are 32 bits wide.
		return (CellRef*)(*(int*)cell);
	}

	internal static unsafe void DeleteVectorBase(VectorBase* vector)
	{
		delete(*(void**)vector);
	}

	internal unsafe static void DeleteValueHolder(ValueHolder* holder)
	{
		delete(*(void**)holder);
	}

	internal unsafe static void DeleteNodeIterator(HeaderRef* header)
	{
		delete(*(void**)header);
	}

	/// <summary>
	/// Returns the pointer argument unchanged and ignores the header.
	/// </summary>
	internal unsafe static NodePointer* SelectNodePointer(HeaderRef* header, NodePointer* pointer)
	{
		return pointer;
	}

	internal unsafe static NodePointer* ChooseNodePointer(NodePointer* first, NodePointer* second)
	{
		return second;
	}

	internal unsafe static IntBox* CopyCount(CountHolder* source, IntBox* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	internal unsafe static Allocator* AttachAllocator(CountHolder* holder, Allocator* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Zeroes both 32-bit words before AllocateHeadNode runs, so that call sees an empty header,
	/// then stores the returned head in the first word.
	/// </summary>
	internal unsafe static VectorBase* InitVectorBase(VectorBase* vector, Allocator* allocator, ConstructTag* tag)
	{
		*(int*)vector = 0;
		*(int*)((IntPtr)vector + 4) = 0;
		*(int*)vector = AllocateHeadNode((HeaderRef*)vector);
		return vector;
	}

	internal unsafe static Allocator* SelectAllocator(VectorBase* vector, Allocator* allocator)
	{
		return allocator;
	}

	internal unsafe static void ResetVectorBase(VectorBase* vector, Allocator* allocator)
	{
	}

	internal unsafe static void ReleaseNodePointer(HeaderRef* header, NodePointer* pointer)
	{
	}

	internal unsafe static void FreeListNode(HeaderRef* header, ListNode* node)
	{
		delete(node);
	}

	internal unsafe static NodePointer* Identity(NodePointer* pointer)
	{
		return pointer;
	}

	internal unsafe static NodePointer* Identity(NodePointer* pointer, TreeIterator* right)
	{
		return pointer;
	}

	internal unsafe static TreeIterator* KeepTreeIterator(TreeIterator* iterator, TreeIterator* other)
	{
		return iterator;
	}

	/// <summary>
	/// Frees a chain of nodes. Each node's branch at offset 8 is freed recursively, then the walk
	/// follows the link in word 0. A nonzero byte at offset 13 ends the walk, and that node itself
	/// is not freed.
	/// </summary>
	internal unsafe static void DeleteListChain(CountHolder* holder, ListNode* node)
	{
		ListNode* ptr = node;
		if (*((sbyte*)node + 13) == 0)
		{
			do
			{
				DeleteListChain(holder, (ListNode*)(*(int*)((IntPtr)ptr + 8)));
				ptr = (ListNode*)(*(int*)ptr);
				// The next link was already saved in ptr, because node is freed here after its
				// deleter at offset 16 is torn down.
				DestroyDeleter((Deleter*)((IntPtr)node + 16));
				delete(node);
				node = ptr;
			}
			while (*((sbyte*)ptr + 13) == 0);
		}
	}

	internal unsafe static ListNode** GetListNodeHead(CountHolder* holder)
	{
		// Returns the head node pointer stored in the holder's first word.
		return *(ListNode***)(uint)holder;
	}

	internal unsafe static ListNode** GetListNodeNext(CountHolder* holder)
	{
		// Returns the address of the field at offset 8 inside the head node.
		return (ListNode**)(*(int*)holder + 8);
	}

	internal unsafe static ListNode** GetListNodeLink(CountHolder* holder)
	{
		// Returns the address of the field at offset 4 inside the head node.
		return (ListNode**)(*(int*)holder + 4);
	}

	/// <summary>
	/// Uses the same header setup as InitVectorBase.
	/// </summary>
	internal unsafe static ValueHolder* InitValueHolder(ValueHolder* holder, ConstructTag* tag)
	{
		*(int*)holder = 0;
		*(int*)((IntPtr)holder + 4) = 0;
		*(int*)holder = AllocateHeadNode((HeaderRef*)holder);
		return holder;
	}

	/// <summary>
	/// Ignores count and frees a single node.
	/// </summary>
	internal unsafe static void FreeListNodeSlot(NodePointer* pointer, ListNode* node, uint count)
	{
		delete(node);
	}

	internal unsafe static TreeIterator* ChooseTreeIterator(TreeIterator* first, TreeIterator* second)
	{
		return second;
	}

	internal unsafe static TreeIterator* Identity(TreeIterator* iterator)
	{
		return iterator;
	}

	[SpecialName]
	internal unsafe static TreeIterator* Combine(TreeIterator* iterator, TreeIterator* other)
	{
		return iterator;
	}
}
