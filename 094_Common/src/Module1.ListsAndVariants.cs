/*
 * Unsafe helpers over native memory: list iterators and nodes that are compared or read through
 * their first 32-bit word, fixed maximum-size queries, and BSTR, VARIANT, currency and safe-array
 * helpers. The string and variant helpers report failures through ThrowOnFailure, which raises a
 * memory exception for one result code and an OLE exception for any other. CopyStringSafe instead
 * passes its copy result through MapCodeToResult. Each BstrWrapper keeps its string pointer in its
 * first word, so the emptiness checks, length, clone and free all read that word.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PointerValuesDiffer(StdLib.ListIteratorBase* left,
		StdLib.ListIteratorBase* right)
	{
		// Compares only the first 32-bit word of each iterator, which is the current node pointer,
		// so two iterators differ when they point at different nodes.
		return *(int*)left != *(int*)right;
	}

	internal static unsafe StdLib.IntAddress* ReadIntPlus16(StdLib.ListIterator* iterator)
	{
		// Follows the node pointer stored in the iterator and returns the address 16 bytes into
		// that node.
		return (StdLib.IntAddress*)(*(byte**)iterator + 16);
	}

	internal static unsafe StdLib.ListIterator* PreIncrement(StdLib.ListIterator* iterator)
	{
		// Advances the iterator in place and returns the same pointer, so calls can be chained.
		IncrementIterator((StdLib.ListIteratorBase*)iterator);
		return iterator;
	}

	internal static unsafe StdLib.NativeKeyValue* ReleaseFirstPointer(StdLib.NativeKeyValue* pair)
	{
		// Destroys the pair in place and returns its own address.
		DestroyKeyValue((StdLib.ListIteratorBase*)pair);
		return pair;
	}

	internal static unsafe StdLib.IntAddress* ReadAddressOffset16(StdLib.ListIteratorBase* iterator)
	{
		return (StdLib.IntAddress*)(*(byte**)iterator + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ArePointersEqual(StdLib.ListIteratorBase* left,
		StdLib.ListIteratorBase* right)
	{
		return *(int*)left == *(int*)right;
	}

	internal static unsafe StdLib.ListIterator* WriteIntValue(StdLib.ListIterator* iterator, StdLib.NativeLinkedNode* node,
		StdLib.SizeToken* token)
	{
		*(StdLib.NativeLinkedNode**)iterator = node;
		// The size token is not read; only the node pointer is stored in the iterator's first
		// word.
		return iterator;
	}

	internal static unsafe StdLib.IntAddress* IdentityIntPointer(StdLib.IntAddress* address)
	{
		return address;
	}

	internal static unsafe StdLib.AllocatorHandle* IdentityPointerSlot(StdLib.AllocatorHandle* handle)
	{
		return handle;
	}

	internal static unsafe bool* IdentityBoolPointer(bool* flag)
	{
		return flag;
	}

	internal static unsafe void AttachHandleTarget(StdLib.NodeAllocator* allocator, StdLib.IntAddress* target)
	{
	}

	internal static unsafe void InitializePointerSlot(StdLib.NodeAllocator* allocator, StdLib.NativeLinkedNode** slot)
	{
	}

	internal static unsafe void ConstructNodeSlot(StdLib.NodeAllocator* allocator, StdLib.NativeLinkedNode** slot, StdLib.NativeLinkedNode** source)
	{
		StdLib.NativeLinkedNode** b = slot;
		bool d = false;
		try
		{
			// A null slot skips the copy but still sets the flag, so the finally block does
			// nothing.
			if (slot == null)
			{
				d = true;
			}
			else
			{
				*(int*)slot = *(int*)source;
				d = true;
			}
		}
		finally
		{
			// The flag is set on both paths, so the slot is deleted only if an exception escapes
			// before the flag is set.
			if (!d)
			{
				delete((void*)b, (void*)slot);
			}
		}
	}

	internal static unsafe uint GetListMaxSize(StdLib.ListAllocator* allocator)
	{
		// Each of the four max-size queries returns this same fixed constant, whatever argument it
		// is given.
		return 119304647u;
	}

	internal static unsafe uint GetChainMaxSize(StdLib.ChainHandle* chain)
	{
		return 119304647u;
	}

	internal static unsafe uint GetAllocatorMaxSize(StdLib.NodeAllocator* allocator)
	{
		return 119304647u;
	}

	internal static unsafe uint GetOkCodeFromA(StdLib.NodeAllocator* allocator)
	{
		return 119304647u;
	}

	internal static unsafe StdLib.NativeLinkedNode* PassThroughSecondPointer(StdLib.ListAllocator* allocator, StdLib.NativeLinkedNode* node, StdLib.IntAddress* address)
	{
		return node;
	}

	internal static unsafe StdLib.AllocatorHandle* IdentityHandleSlot(StdLib.AllocatorHandle* handle)
	{
		return handle;
	}

	internal static unsafe NORRIRA.Integration.Common.IntegrationObject** IdentityObjectPointer(NORRIRA.Integration.Common.IntegrationObject** target)
	{
		return target;
	}

	internal static unsafe void ForwardNotification(NORRIRA.Integration.Common.FlagRecord* record, NORRIRA.Domain.Notification.Notification notification)
	{
		// Reads the 32-bit value at offset 4 of the record and dispatches the notification with
		// it.
		DispatchNotification(*(int*)((byte*)record + 4), notification);
	}

	internal static unsafe ComPointerHolder* ResetWithErrorCheck(ComPointerHolder* holder, int @null)
	{
		*(int*)holder = 0;
		// The holder is always zeroed first; a non-zero argument then raises a COM error with a
		// fixed code.
		if (@null != 0)
		{
			_com_issue_error(-2147467261);
		}
		return holder;
	}

	internal static int MapCodeToResult(int code)
	{
		// Example: code 80 returns 80, code 22 raises an invalid-argument exception, and an
		// unlisted code such as 5 also raises invalid-argument.
		switch (code)
		{
		case 0:
		case 80:
			return code;
		case 12:
			AfxThrowMemoryException();
			AfxThrowInvalidArgException();
			return code;
		case 22:
		case 34:
			AfxThrowInvalidArgException();
			return code;
		default:
			AfxThrowInvalidArgException();
			return 0;
		}
	}

	internal static unsafe void RaiseSehException(uint exceptionCode, uint exceptionFlags)
	{
		RaiseException(exceptionCode, exceptionFlags, 0u, null);
	}

	internal static void ThrowOnFailure(int hr)
	{
		// This one code becomes a memory exception; every other code passed in goes to
		// AfxThrowOleException.
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	internal static unsafe int CopyStringSafe(char* destination, uint destinationSize, char* source, uint count)
	{
		// The copy's status goes through MapCodeToResult, so a status it does not list raises an
		// exception rather than being returned.
		int num = CopyWideStringSafe(destination, destinationSize, source, count);
		return MapCodeToResult(num);
	}

	internal static unsafe ATL.BstrWrapper* InitializeString(ATL.BstrWrapper* target)
	{
		*(int*)target = 0;
		return target;
	}

	[SpecialName]
	internal static unsafe ATL.BstrWrapper* AssignString(ATL.BstrWrapper* target, ATL.BstrWrapper* src)
	{
		char* b = CloneBstr(src);
		*(char**)target = b;
		// A null clone counts as a failure only when the source held a string; cloning an empty
		// source legitimately gives null.
		if (*(int*)src != 0 && b == null)
		{
			ThrowOnFailure(-2147024882);
		}
		return target;
	}

	internal static unsafe uint GetStringLength(ATL.BstrWrapper* text)
	{
		return SysStringLen(*(char**)text);
	}

	internal static unsafe char* GetStringPointer(ATL.BstrWrapper* text)
	{
		return *(char**)text;
	}

	internal static unsafe char** GetStringAddress(ATL.BstrWrapper* text)
	{
		return (char**)text;
	}

	internal static unsafe char* CloneBstr(ATL.BstrWrapper* text)
	{
		// A zero first word means an empty wrapper, so no allocation is made.
		uint num = (uint)(*(int*)text);
		if (num == 0)
		{
			return null;
		}
		if (num != 0)
		{
			// Allocates a new BSTR from the stored pointer, sized by SysStringByteLen, so embedded
			// bytes are copied as well.
			return SysAllocStringByteLen(*(sbyte**)text, SysStringByteLen((char*)num));
		}
		return SysAllocStringByteLen(null, 0u);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsStringEmpty(ATL.BstrWrapper* text)
	{
		return *(int*)text == 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsStringNotEmptyFlag(ATL.BstrWrapper* text, int flag)
	{
		return *(int*)text != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsStringEmptyFlag(ATL.BstrWrapper* text, int flag)
	{
		return *(int*)text == 0;
	}

	internal static unsafe void FreeString(ATL.BstrWrapper* text)
	{
		SysFreeString(*(char**)text);
	}

	[SpecialName]
	internal static unsafe ATL.VariantWrapper* AssignVariant(ATL.VariantWrapper* target, ATL.VariantWrapper* varSrc)
	{
		*(short*)target = 0;
		int num = VariantCopy((NativeVariant*)target, (NativeVariant*)varSrc);
		// On failure the target is left tagged 10 with the failing result at offset 8, and then
		// the exception is raised.
		if (num < 0)
		{
			*(short*)target = 10;
			*(int*)((byte*)target + 8) = num;
			ThrowOnFailure(num);
		}
		return target;
	}

	internal static unsafe int CopyVariant(ATL.VariantWrapper* target, NativeVariant* source)
	{
		return VariantCopy((NativeVariant*)target, source);
	}

	internal static unsafe void CopyVariantOrThrow(ATL.VariantWrapper* target, NativeVariant* source)
	{
		// Unlike CopyVariant, which returns the result to its caller, this version records a
		// failure in the target and throws.
		int num = VariantCopy((NativeVariant*)target, source);
		if (num < 0)
		{
			*(short*)target = 10;
			*(int*)((byte*)target + 8) = num;
			ThrowOnFailure(num);
		}
	}

	[SpecialName]
	internal static unsafe ATL.CurrencyWrapper* CopyCurrencyValue(ATL.CurrencyWrapper* target, ATL.CurrencyWrapper* span)
	{
		*(long*)target = *(long*)span;
		return target;
	}

	[SpecialName]
	internal static unsafe FlagRecord* AssignSafeArray(FlagRecord* target, FlagRecord* arSrc)
	{
		// Only the handle that sits 20 bytes into the target is touched; arSrc is not read.
		AssignLinkHandle((ATL.SafeArrayHandle*)((byte*)target + 20));
		return target;
	}
}
