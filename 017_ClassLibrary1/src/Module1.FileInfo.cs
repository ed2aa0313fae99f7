/*
 * Static helpers over raw native memory: range copy, construct, destroy and rotate routines for
 * 80-byte FileInfo elements; fixed-offset accessors for rectangles, windows, transfer parameters,
 * registry keys and handles; COM string and variant copies that raise errors on failure; and
 * module startup and shutdown hooks. Element ranges are half-open [first, last) and are walked by
 * adding 80 to the address, so every loop, distance and advance here depends on that element size.
 * The construct helpers skip a null target and, if the element copy throws, pass the target to the
 * two-argument @delete. Pointers are read and written as 32-bit ints, so these layouts assume
 * 4-byte pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Ignores both arguments and returns a default tag value. The overloads here that take this
	/// tag never read it.
	/// </summary>
	internal static unsafe std._Nonscalar_ptr_iterator_tag GetPointerCategory(CFileTransferTool.FileInfo* source, CFileTransferTool.FileInfo* destination)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Calls bou once per element, pairing destination and source at the same index, and returns
	/// the address just past the last destination written. Example: three source elements move
	/// _Dest forward 3 × 80 = 240 bytes. An empty range writes nothing and returns _Dest unchanged.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* CopyFileInfoRange(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, CFileTransferTool.FileInfo* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				bou(_Dest, _First);
				_Dest = (CFileTransferTool.FileInfo*)((nint)_Dest + 80);
				_First = (CFileTransferTool.FileInfo*)((nint)_First + 80);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Passes the range, destination and allocator on to bwh with a default tag. Whatever bwh
	/// returns is returned unchanged.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* UninitializedCopyFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, CFileTransferTool.FileInfo* _Dest, std.kl* _Al)
	{
		return bwh(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe CFileTransferTool.FileInfo* GetFileInfoPointer(CFileTransferTool.FileInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructFileInfo(std.kj* _Al, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		// The target address is kept so that the finally block can still pass it to @delete after
		// an exception.
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			// A null target counts as success: the flag is set first, so the finally block does
			// nothing and nothing is constructed.
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			// The flag is still false only when bmt threw, so this branch runs only on the
			// exception path.
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	internal static unsafe CFileTransferTool.FileInfo* GetFileInfoArrayPointer(CFileTransferTool.FileInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructFileInfoInArray(std.kj* _Al, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	/// <summary>
	/// Runs bmu on the one element. The allocator argument is not used.
	/// </summary>
	internal static unsafe void DestroyFileInfo(std.kj* _Al, CFileTransferTool.FileInfo* _Ptr)
	{
		bmu(_Ptr);
	}

	internal static unsafe char** GetCharPointerArrayPointer(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructCharPointer(std.em* _Al, char** _Ptr, char** _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*_Ptr = *_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	/// <summary>
	/// Deliberately empty: a char pointer slot has nothing to tear down.
	/// </summary>
	internal static unsafe void DestroyCharPointer(std.em* _Al, char** _Ptr)
	{
	}

	/// <summary>
	/// Calls bmu on each element from _First up to, but not including, _Last, stepping 80 bytes. An
	/// empty range does nothing.
	/// </summary>
	internal static unsafe void DestroyFileInfoRange(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, std.kl* _Al, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				bmu(_First);
				_First = (CFileTransferTool.FileInfo*)((nint)_First + 80);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Passes the range, destination and allocator on to bwn, with an extra argument of 0 and a
	/// default tag.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* UninitializedMoveFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, CFileTransferTool.FileInfo* _Dest, std.kl* _Al)
	{
		return bwn(_First, _Last, _Dest, _Al, 0, default(std._Nonscalar_ptr_iterator_tag));
	}

	/// <summary>
	/// Works like CopyFileInfoRange, but walks with local copies and compares the source cursor
	/// with _Last. It returns one past the last destination element written.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* CopyFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, CFileTransferTool.FileInfo* _Dest)
	{
		var ptr = _Dest;
		var ptr2 = _First;
		if (_First != _Last)
		{
			do
			{
				bou(ptr, ptr2);
				ptr = (CFileTransferTool.FileInfo*)((nint)ptr + 80);
				ptr2 = (CFileTransferTool.FileInfo*)((nint)ptr2 + 80);
			}
			while (ptr2 != _Last);
		}
		return ptr;
	}

	/// <summary>
	/// Returns the target allocator and ignores other, so assignment copies no state.
	/// </summary>
	[SpecialName]
	internal static unsafe std.kj* CopyAllocator(std.kj* allocator, std.kj* other)
	{
		return allocator;
	}

	internal static unsafe void ConstructFileInfoValue(std.kj* allocator, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _Val)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _Val);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	/// <summary>
	/// Reads the first 32-bit field of the iterator and returns it as the char address it refers
	/// to.
	/// </summary>
	internal static unsafe sbyte* GetIteratorCharPointer(std.be* iterator)
	{
		return (sbyte*)*(int*)iterator;
	}

	/// <summary>
	/// Moves the stored address on by one byte, the size of one sbyte, and returns the same
	/// iterator so calls can be chained.
	/// </summary>
	internal static unsafe std.be* IncrementCharIterator(std.be* iterator)
	{
		*(int*)iterator = *(int*)iterator + 1;
		return iterator;
	}

	/// <summary>
	/// Returns true for any pair, so all allocator instances passed here compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.kj* left, std.kj* right)
	{
		return true;
	}

	internal static unsafe std.random_access_iterator_tag* GetIteratorCategory(std.random_access_iterator_tag* category, std.jh* iterator)
	{
		return category;
	}

	internal static unsafe void AllocatorConstructFileInfo(std.kj* allocator, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	internal static unsafe void AllocatorDestroyFileInfo(std.kj* allocator, CFileTransferTool.FileInfo* _Ptr)
	{
		bmu(_Ptr);
	}

	internal static unsafe void AllocatorConstructCharPointer(std.em* allocator, char** _Ptr, char** _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			*_Ptr = *_V0;
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	internal static unsafe void AllocatorDestroyCharPointer(std.em* allocator, char** _Ptr)
	{
	}

	/// <summary>
	/// Always returns null, whatever argument it is given.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* GetNoFileInfo(CFileTransferTool.FileInfo* fileInfo)
	{
		return null;
	}

	internal static unsafe CFileTransferTool.FileInfo* CopyFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, CFileTransferTool.FileInfo* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
	{
		if (_First != _Last)
		{
			do
			{
				bou(_Dest, _First);
				_Dest = (CFileTransferTool.FileInfo*)((nint)_Dest + 80);
				_First = (CFileTransferTool.FileInfo*)((nint)_First + 80);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// The destructor always runs. Memory is freed only when bit 0 of flags is set. The returned
	/// pointer is dangling when the memory was freed.
	/// </summary>
	internal static unsafe void* DestroyAndFreeFileInfo(CFileTransferTool.FileInfo* fileInfo, uint flags)
	{
		// The element is torn down before the optional free, so bmu never touches freed memory.
		bmu(fileInfo);
		if ((flags & 1u) != 0u)
		{
			@delete(fileInfo);
		}
		return fileInfo;
	}

	/// <summary>
	/// Rotates the range so that _Mid becomes the first element, and returns where the original
	/// first element ends up: _First + (_Last − _Mid). Example: six elements with _Mid at index 2
	/// return _First + 4 × 80. If either part is empty no elements move, and the returned value
	/// still follows the same formula.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* RotateFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Mid, CFileTransferTool.FileInfo* _Last)
	{
		if ((_First != _Mid) && (_Mid != _Last))
		{
			RotateFileInfoRange(_First, _Mid, _Last, null, null);
		}
		// The byte difference is divided and then multiplied by 80 again, which rounds it down to
		// whole elements.
		return (CFileTransferTool.FileInfo*)(((nint)_Last - (nint)_Mid) / 80 * 80 + (nint)_First);
	}

	internal static unsafe void ConstructListFileInfo(std.kl* allocator, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	internal static unsafe CFileTransferTool.FileInfo* UnwrapFileInfoPointer(CFileTransferTool.FileInfo* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Passes the iterator pair, destination and allocator on to bxf with a default tag.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* UninitializedCopyFromIterators(std.jh _First, std.jh _Last, CFileTransferTool.FileInfo* _Dest, std.kl* _Al)
	{
		return bxf(_First, _Last, _Dest, _Al, default(std._Nonscalar_ptr_iterator_tag));
	}

	internal static unsafe CFileTransferTool.FileInfo* UnwrapFileInfoIterator(CFileTransferTool.FileInfo* _Src)
	{
		return _Src;
	}

	internal static unsafe std.random_access_iterator_tag* GetFileInfoIteratorCategory(std.random_access_iterator_tag* category, CFileTransferTool.FileInfo** iterator)
	{
		return category;
	}

	/// <summary>
	/// Runs the rotation with no empty-part check. RotateFileInfoRange returns at once when the
	/// first part is empty.
	/// </summary>
	internal static unsafe void RotateFileInfos(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Mid, CFileTransferTool.FileInfo* _Last, std.random_access_iterator_tag __unnamed003)
	{
		RotateFileInfoRange(_First, _Mid, _Last, null, null);
	}

	/// <summary>
	/// Gives the element count between two addresses by dividing the byte span by 80. Example: a
	/// 400-byte span gives 5.
	/// </summary>
	internal static unsafe int GetFileInfoDistance(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last)
	{
		return (int)(((nint)_Last - (nint)_First) / 80);
	}

	/// <summary>
	/// Changes the stored 32-bit address in place by _Off × 80 bytes. A negative _Off moves it
	/// backwards.
	/// </summary>
	internal static unsafe void AdvanceFileInfoPointer(CFileTransferTool.FileInfo** _Where, int _Off)
	{
		*(int*)_Where = *(int*)_Where + _Off * 80;
	}

	internal static unsafe CFileTransferTool.FileInfo* GetRawFileInfoPointer(CFileTransferTool.FileInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructFileInfoAt(std.kj* _Al, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag GetCopyCategory(std.jh* source, CFileTransferTool.FileInfo** destination)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe int* GetNoDistance(CFileTransferTool.FileInfo* fileInfo)
	{
		return null;
	}

	/// <summary>
	/// Rotates in place by following cycles of positions. The number of cycles is the greatest
	/// common divisor of the first-part length and the total length. The last two parameters are
	/// not read.
	/// </summary>
	internal static unsafe void RotateFileInfoRange(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Mid, CFileTransferTool.FileInfo* _Last, int* __unnamed003, CFileTransferTool.FileInfo* __unnamed004)
	{
		var num = (int)(((nint)_Mid - (nint)_First) / 80);
		var num2 = (int)(((nint)_Last - (nint)_First) / 80);
		// Euclid's algorithm. After the loop num3 holds gcd(total, first-part length). Example:
		// total 6 and first part 2 give 6 % 2 = 0, so num3 = 2.
		var num3 = num2;
		var num4 = num;
		if (num != 0)
		{
			int t;
			do
			{
				t = num3 % num4;
				num3 = num4;
				num4 = t;
			}
			while (t != 0);
		}
		// Returns early when the first part is empty (num3 then stays at the total) or when there
		// are no elements.
		if ((num3 >= num2) || (0 >= num3))
		{
			return;
		}
		var num5 = (uint)(num * 80);
		// Cycles start at index num3 and count down to index 1. Each index falls in a different
		// cycle, so together they cover every element.
		var ptr2 = (CFileTransferTool.FileInfo*)(num3 * 80 + (nint)_First);
		do
		{
			var ptr3 = ptr2;
			CFileTransferTool.FileInfo* second;
			// The first step on from the cycle start wraps to _First when it lands exactly on
			// _Last.
			if ((int)num5 + (nint)ptr2 != (nint)_Last)
			{
				second = (CFileTransferTool.FileInfo*)((int)num5 + (nint)ptr2);
			}
			else
			{
				second = _First;
			}
			var ptr4 = second;
			CFileTransferTool.FileInfo* num6;
			do
			{
				bxt(ptr3, ptr4);
				ptr3 = ptr4;
				var result = (int)(((nint)_Last - (nint)ptr4) / 80);
				// Step forward by the first-part length, or wrap to _First plus whatever is left
				// over past the end. Example: six elements, first part 2: from index 2 the steps
				// are 4, then 0, then back to 2, so bxt runs on (2,4) and then (4,0).
				num6 = (num < result) ? (CFileTransferTool.FileInfo*)((int)num5 + (nint)ptr4) : (CFileTransferTool.FileInfo*)((nint)_First + (num - result) * 80);
				ptr4 = num6;
			}
			while (num6 != ptr2);
			num3--;
			ptr2 = (CFileTransferTool.FileInfo*)((nint)ptr2 - 80);
		}
		while (num3 > 0);
	}

	/// <summary>
	/// Adds the element count between _First and _Last to the running total at _Off, rather than
	/// overwriting it.
	/// </summary>
	internal static unsafe void AddFileInfoDistance(CFileTransferTool.FileInfo* _First, CFileTransferTool.FileInfo* _Last, int* _Off, std.random_access_iterator_tag __unnamed003)
	{
		*_Off = (int)(*_Off + ((nint)_Last - (nint)_First) / 80);
	}

	internal static unsafe void AdvanceFileInfoPointer(CFileTransferTool.FileInfo** _Where, int _Off, std.random_access_iterator_tag __unnamed002)
	{
		*(int*)_Where = *(int*)_Where + _Off * 80;
	}

	internal static unsafe void ConstructFileInfoEntry(std.kj* _Al, CFileTransferTool.FileInfo* _Ptr, CFileTransferTool.FileInfo* _V0)
	{
		var pPossiblyFaultyRegion = _Ptr;
		var flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
				return;
			}
			bmt(_Ptr, _V0);
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				@delete(pPossiblyFaultyRegion, _Ptr);
			}
		}
	}

	/// <summary>
	/// Subtracts the two stored 32-bit addresses and divides by 80, giving a signed element count.
	/// Example: 240 bytes apart gives 3.
	/// </summary>
	internal static unsafe int GetIteratorDifference(std.ji* iterator, std.jk* _Right)
	{
		return (*(int*)iterator - *(int*)_Right) / 80;
	}

	internal static unsafe CFileTransferTool.FileInfo* GetIteratorFileInfo(std.jh* iterator)
	{
		return (CFileTransferTool.FileInfo*)*(int*)iterator;
	}

	/// <summary>
	/// Moves the stored address on by one 80-byte element and returns the same iterator.
	/// </summary>
	internal static unsafe std.jh* IncrementFileInfoIterator(std.jh* iterator)
	{
		*(int*)iterator = *(int*)iterator + 80;
		return iterator;
	}

	internal static unsafe int GetConstIteratorDifference(std.jk* iterator, std.jk* _Right)
	{
		return (*(int*)iterator - *(int*)_Right) / 80;
	}

	internal static unsafe std.ji* IncrementMutableFileInfoIterator(std.ji* iterator)
	{
		*(int*)iterator = *(int*)iterator + 80;
		return iterator;
	}

	/// <summary>
	/// Passes both elements straight to bxt.
	/// </summary>
	internal static unsafe void SwapFileInfos(CFileTransferTool.FileInfo* _Left, CFileTransferTool.FileInfo* _Right)
	{
		bxt(_Left, _Right);
	}

	internal static unsafe CFileTransferTool.FileInfo* PassFileInfoPointer(CFileTransferTool.FileInfo* _Arg)
	{
		return _Arg;
	}

	internal static unsafe int GetLocalTime64(tm* _Tm, long* _Time)
	{
		return _localtime64_s(_Tm, _Time);
	}

	internal static unsafe long GetTime64(long* _Time)
	{
		return _time64(_Time);
	}

	/// <summary>
	/// Returns the result of MoveFileA unchanged. That is nonzero on success, and the paths are
	/// ANSI byte strings.
	/// </summary>
	internal static unsafe int MoveFile(sbyte* lpExistingFileName, sbyte* lpNewFileName)
	{
		return MoveFileA(lpExistingFileName, lpNewFileName);
	}

	internal static unsafe int DeleteFile(sbyte* lpFileName)
	{
		return DeleteFileA(lpFileName);
	}

	internal static unsafe tagRECT* GetRectPointer(CRect* b)
	{
		return (tagRECT*)b;
	}

	/// <summary>
	/// Turns the right and bottom edges into a width and height. Example: the rect (10,20,110,70)
	/// calls byj with 10, 20, 100, 50.
	/// </summary>
	internal static unsafe void MoveWindowToRect(CWnd* b, tagRECT* lpRect, int bRepaint)
	{
		var left = *(int*)lpRect;
		var top = *(int*)((nint)lpRect + 4);
		byj(b, left, top, *(int*)((nint)lpRect + 8) - left, *(int*)((nint)lpRect + 12) - top, bRepaint);
	}

	/// <summary>
	/// Fields are stored as left, top, right, bottom at offsets 0, 4, 8 and 12, the same order
	/// MoveWindowToRect reads them in.
	/// </summary>
	internal static unsafe CRect* SetRectangle(CRect* rect, int l, int t, int r, int b)
	{
		*(int*)rect = l;
		*(int*)((nint)rect + 4) = t;
		*(int*)((nint)rect + 8) = r;
		*(int*)((nint)rect + 12) = b;
		return rect;
	}

	internal static unsafe void UpdateWindowOf(CWnd* b)
	{
		// The window handle is read from offset 32 of the window object. The same offset is used
		// by the other window helpers below.
		UpdateWindow((HWND__*)*(int*)((nint)b + 32));
	}

	internal static unsafe int SetProgressPosition(CProgressCtrl* b, int nPos)
	{
		// Sends message 1026 to the control's window, with nPos as wParam and 0 as lParam, and
		// returns the result of SendMessageA.
		return SendMessageA((HWND__*)*(int*)((nint)b + 32), 1026u, (uint)nPos, 0);
	}

	/// <summary>
	/// A null brush gives a null handle. Otherwise the handle is read from offset 4.
	/// GetGdiObjectHandle follows the same rule.
	/// </summary>
	internal static unsafe HBRUSH__* GetBrushHandle(CBrush* b)
	{
		int result;
		if (b == null)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)b + 4);
		}
		return (HBRUSH__*)result;
	}

	internal static unsafe int CreateSolidBrushObject(CBrush* b, uint crColor)
	{
		// Creates the brush and passes the brush object and the new handle to clj, returning its
		// result.
		return clj((CGdiObject*)b, (void*)CreateSolidBrush(crColor));
	}

	internal static unsafe CWnd* GetParentWindowOf(CWnd* b)
	{
		return cll(GetParent((HWND__*)*(int*)((nint)b + 32)));
	}

	internal static unsafe void* GetGdiObjectHandle(CGdiObject* b)
	{
		int result;
		if (b == null)
		{
			result = 0;
		}
		else
		{
			result = *(int*)((nint)b + 4);
		}
		return (void*)result;
	}

	internal static unsafe void SetWindowFont(CWnd* b, CFont* pFont, int bRedraw)
	{
		void* h;
		if (pFont == null)
		{
			h = null;
		}
		else
		{
			h = (void*)*(int*)((nint)pFont + 4);
		}
		// Sends message 48 with the font handle (null when pFont is null) as wParam and bRedraw as
		// lParam.
		SendMessageA((HWND__*)*(int*)((nint)b + 32), 48u, (uint)h, bRedraw);
	}

	/// <summary>
	/// Sets all four edges to zero, giving an empty rectangle at the origin.
	/// </summary>
	internal static unsafe CRect* SetRectangle(CRect* b)
	{
		*(int*)b = 0;
		*(int*)((nint)b + 4) = 0;
		*(int*)((nint)b + 8) = 0;
		*(int*)((nint)b + 12) = 0;
		return b;
	}

	internal static unsafe IUnknown* PassUnknown(IUnknown* b)
	{
		return b;
	}

	internal static unsafe CObject* PassObject(CObject* b)
	{
		return b;
	}

	internal static unsafe void IgnoreObject(CObject* b)
	{
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	/// <summary>
	/// Walks the two 16-byte values byte by byte. It returns 0 at the first byte that differs, and
	/// 1 only after all 16 bytes match.
	/// </summary>
	internal static unsafe int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
	{
		var b = *(byte*)rguid1;
		var b2 = *(byte*)rguid2;
		var ptr = rguid2;
		var b3 = b2;
		uint num = 16u;
		if (b >= b2)
		{
			// Holds the distance between the two buffers, so that adding it to ptr gives the
			// matching byte in rguid1.
			var num2 = (int)((nint)rguid1 - (nint)rguid2);
			do
			{
				if (b > b3)
				{
					return 0;
				}
				if (num == 1u)
				{
					return 1;
				}
				num--;
				ptr = (_GUID*)((nint)ptr + 1);
				b = *(byte*)(num2 + (nint)ptr);
				b3 = *(byte*)ptr;
			}
			while (b >= b3);
		}
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool InlineIsEqualGUID(_GUID* guidOne, _GUID* guidOther)
	{
		var num = IsEqualGUID(guidOne, guidOther);
		return num != 0;
	}

	internal static unsafe void* AllocateMemory(uint nSize)
	{
		return @new(nSize);
	}

	/// <summary>
	/// _N counts 16-bit chars, so it is doubled to get the byte count. Example: _N = 5 moves 10
	/// bytes. Overlapping buffers are allowed, as with memmove.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	/// <summary>
	/// Field layout of the parameter block: name at 0, user id 8, password 12, server address 16,
	/// port 20, server dir 24, local dir 28, then int options at 32, 36, 40 and 44. The string
	/// getters return the field's address, not a copy.
	/// </summary>
	internal static unsafe ATL.cs* GetParameterName(FileTransferParameters* b)
	{
		return (ATL.cs*)b;
	}

	internal static unsafe ATL.cs* GetParameterUserId(FileTransferParameters* b)
	{
		return (ATL.cs*)((nint)b + 8);
	}

	internal static unsafe ATL.cs* GetParameterPassword(FileTransferParameters* b)
	{
		return (ATL.cs*)((nint)b + 12);
	}

	internal static unsafe ATL.cs* GetParameterServerAddress(FileTransferParameters* b)
	{
		return (ATL.cs*)((nint)b + 16);
	}

	internal static unsafe int GetParameterPort(FileTransferParameters* b)
	{
		return *(int*)((nint)b + 20);
	}

	internal static unsafe ATL.cs* GetParameterServerDir(FileTransferParameters* b)
	{
		return (ATL.cs*)((nint)b + 24);
	}

	internal static unsafe ATL.cs* GetParameterLocalDir(FileTransferParameters* b)
	{
		return (ATL.cs*)((nint)b + 28);
	}

	/// <summary>
	/// Any nonzero stored value reads back as 1. The setter below stores the raw int, so a stored 5
	/// reads back as 1.
	/// </summary>
	internal static unsafe int GetParameterAutomaticTransfer(FileTransferParameters* b)
	{
		return (*(int*)((nint)b + 32) != 0) ? 1 : 0;
	}

	internal static unsafe int GetParameterGenerateMd5(FileTransferParameters* b)
	{
		return (*(int*)((nint)b + 36) != 0) ? 1 : 0;
	}

	/// <summary>
	/// Unlike the flag getters, this returns the stored value as it is, with no 0/1 mapping.
	/// </summary>
	internal static unsafe int GetParameterLogfileOption(FileTransferParameters* b)
	{
		return *(int*)((nint)b + 40);
	}

	internal static unsafe int GetParameterCompress(FileTransferParameters* b)
	{
		return (*(int*)((nint)b + 44) != 0) ? 1 : 0;
	}

	/// <summary>
	/// Each string setter assigns through cip into the field at its offset. The int setters write
	/// the raw value.
	/// </summary>
	internal static unsafe void SetParameterName(FileTransferParameters* b, ATL.cs* name)
	{
		cip((ATL.cs*)b, name);
	}

	internal static unsafe void SetParameterUserId(FileTransferParameters* b, ATL.cs* userId)
	{
		cip((ATL.cs*)((nint)b + 8), userId);
	}

	internal static unsafe void SetParameterPassword(FileTransferParameters* b, ATL.cs* password)
	{
		cip((ATL.cs*)((nint)b + 12), password);
	}

	internal static unsafe void SetParameterServerAddress(FileTransferParameters* b, ATL.cs* serverAddress)
	{
		cip((ATL.cs*)((nint)b + 16), serverAddress);
	}

	internal static unsafe void SetParameterServerDir(FileTransferParameters* b, ATL.cs* serverDir)
	{
		cip((ATL.cs*)((nint)b + 24), serverDir);
	}

	internal static unsafe void SetParameterPort(FileTransferParameters* b, int port)
	{
		*(int*)((nint)b + 20) = port;
	}

	internal static unsafe void SetParameterLocalDir(FileTransferParameters* b, ATL.cs* localDir)
	{
		cip((ATL.cs*)((nint)b + 28), localDir);
	}

	internal static unsafe void SetParameterAutomaticTransfer(FileTransferParameters* b, int automaticTransfer)
	{
		*(int*)((nint)b + 32) = automaticTransfer;
	}

	internal static unsafe void SetParameterGenerateMd5(FileTransferParameters* b, int generateMd5)
	{
		*(int*)((nint)b + 36) = generateMd5;
	}

	internal static unsafe void SetParameterLogfileOption(FileTransferParameters* b, int logfileOption)
	{
		*(int*)((nint)b + 40) = logfileOption;
	}

	internal static unsafe void SetParameterCompress(FileTransferParameters* b, int compress)
	{
		*(int*)((nint)b + 44) = compress;
	}

	/// <summary>
	/// The one HRESULT value tested here goes to AfxThrowMemoryException. Every other code goes to
	/// AfxThrowOleException.
	/// </summary>
	internal static void ThrowHResult(int hr)
	{
		if (hr == -2147024882)
		{
			AfxThrowMemoryException();
		}
		AfxThrowOleException(hr);
	}

	/// <summary>
	/// Always returns 0, whatever DeleteCriticalSection does.
	/// </summary>
	internal static unsafe int DestroyCriticalSection(ATL.CComCriticalSection* section)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)section);
		return 0;
	}

	[SpecialName]
	internal static unsafe ATL.CComBSTR* CopyBstr(ATL.CComBSTR* target, ATL.CComBSTR* src)
	{
		// A null source copies to null without error. A copy that yields null from a non-null
		// source is treated as a memory failure and throws.
		var num = CopyBstrValue(src);
		*(int*)target = (int)num;
		if (*(int*)src != 0 && num == null)
		{
			ThrowHResult(-2147024882);
		}
		return target;
	}

	internal static unsafe char* CopyBstrValue(ATL.CComBSTR* bstr)
	{
		var num = (uint)*(int*)bstr;
		if (num == 0u)
		{
			return null;
		}
		// Copies by byte length taken from the source, so the exact bytes, embedded zeros
		// included, are duplicated.
		return SysAllocStringByteLen((sbyte*)num, SysStringByteLen((char*)num));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsBstrEmpty(ATL.CComBSTR* bstrSrc)
	{
		// True only for a null string pointer. A zero-length string that has been allocated counts
		// as not empty.
		return *(int*)bstrSrc == 0;
	}

	[SpecialName]
	internal static unsafe ATL.CComVariant* CopyVariant(ATL.CComVariant* target, ATL.CComVariant* varSrc)
	{
		*(short*)target = 0;
		var result = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
		if (result < 0)
		{
			*(short*)target = 10;
			*(int*)((nint)target + 8) = result;
			ThrowHResult(result);
		}
		return target;
	}

	/// <summary>
	/// Returns the HRESULT from VariantCopy and raises nothing.
	/// </summary>
	internal static unsafe int CopyVariantFrom(ATL.CComVariant* target, tagVARIANT* pSrc)
	{
		return VariantCopy((tagVARIANT*)target, pSrc);
	}

	/// <summary>
	/// The target's type is not reset first, so the target must already hold a valid variant that
	/// VariantCopy can clear. Failure is handled as in CopyVariant.
	/// </summary>
	internal static unsafe void CopyVariantChecked(ATL.CComVariant* target, tagVARIANT* pSrc)
	{
		var result = VariantCopy((tagVARIANT*)target, pSrc);
		if (result < 0)
		{
			*(short*)target = 10;
			*(int*)((nint)target + 8) = result;
			ThrowHResult(result);
		}
	}

	[SpecialName]
	internal static unsafe ATL.CFileTimeSpan* CopyFileTimeSpan(ATL.CFileTimeSpan* target, ATL.CFileTimeSpan* span)
	{
		*(long*)target = *(long*)span;
		return target;
	}

	[SpecialName]
	internal static unsafe CArchive* CopyArchive(CArchive* target, CArchive* arSrc)
	{
		cih((ATL.cs*)((nint)target + 20));
		return target;
	}

	[SpecialName]
	internal static unsafe CDumpContext* CopyDumpContext(CDumpContext* target, CDumpContext* dcSrc)
	{
		return target;
	}

	/// <summary>
	/// Transfers the handle and zeroes the source, so only target owns it afterwards.
	/// </summary>
	[SpecialName]
	internal static unsafe ATL.CHandle* MoveHandle(ATL.CHandle* target, ATL.CHandle* h)
	{
		var result = *(int*)h;
		*(int*)h = 0;
		*(int*)target = result;
		return target;
	}

	/// <summary>
	/// The previous handle in target is simply overwritten.
	/// </summary>
	internal static unsafe void AttachHandle(ATL.CHandle* target, void* h)
	{
		*(int*)target = (int)h;
	}

	internal static unsafe void* DetachHandle(ATL.CHandle* target)
	{
		var result = *(int*)target;
		*(int*)target = 0;
		return (void*)result;
	}

	internal static unsafe ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* factories)
	{
		return factories;
	}

	internal static unsafe void RegisterReleaseManagedClassFactories()
	{
		// Queues cdc to run at process exit.
		_atexit_m((delegate*<void>)(&cdc));
	}

	/// <summary>
	/// Transfers all three fields (the key handle at offset 0 and the values at 4 and 8) and zeroes
	/// them in the source.
	/// </summary>
	[SpecialName]
	internal static unsafe ATL.CRegKey* MoveRegKey(ATL.CRegKey* target, ATL.CRegKey* key)
	{
		var num = *(int*)((nint)key + 4);
		var result = *(int*)((nint)key + 8);
		var hKey = *(int*)key;
		*(int*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
		*(int*)target = hKey;
		*(int*)((nint)target + 4) = num;
		*(int*)((nint)target + 8) = result;
		return target;
	}

	/// <summary>
	/// Returns the key handle and clears all three fields, so the object no longer refers to it.
	/// </summary>
	internal static unsafe HKEY__* DetachRegKey(ATL.CRegKey* key)
	{
		var hKey = *(int*)key;
		*(int*)key = 0;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
		return (HKEY__*)hKey;
	}

	/// <summary>
	/// Stores the new handle and resets the two fields after it.
	/// </summary>
	internal static unsafe void AttachRegKey(ATL.CRegKey* key, HKEY__* hKey)
	{
		*(int*)key = (int)hKey;
		*(int*)((nint)key + 4) = 0;
		*(int*)((nint)key + 8) = 0;
	}

	internal static void CheckHResult(int hr)
	{
		if (hr < 0)
		{
			_com_issue_error(hr);
		}
	}

	[SpecialName]
	internal static unsafe _bstr_t* CopyBstrT(_bstr_t* target, _bstr_t* s)
	{
		// Shares the source's data block rather than copying it. The shared reference count at
		// offset 8 is incremented atomically, and a null source simply gives a null target.
		var pData = *(int*)s;
		*(int*)target = pData;
		if (pData != 0)
		{
			InterlockedIncrement((int*)(pData + 8));
		}
		return target;
	}

	internal static unsafe void AddRefBstrT(_bstr_t* bstr)
	{
		var pData = (uint)*(int*)bstr;
		if (pData != 0u)
		{
			InterlockedIncrement((int*)(pData + 8u));
		}
	}

	internal static unsafe uint AddRefBstrData(_bstr_t.Data_t* data)
	{
		// The count is read back after the increment and returned.
		var refCount = (int*)((nint)data + 8);
		InterlockedIncrement(refCount);
		return (uint)*refCount;
	}

	[SpecialName]
	internal static unsafe _variant_t* CopyVariantT(_variant_t* target, _variant_t* varSrc)
	{
		// Initialising first gives VariantCopy an empty destination to clear. A failing HRESULT is
		// passed to _com_issue_error.
		VariantInit((tagVARIANT*)target);
		var hRes = VariantCopy((tagVARIANT*)target, (tagVARIANT*)varSrc);
		if (hRes < 0)
		{
			_com_issue_error(hRes);
		}
		return target;
	}

	/// <summary>
	/// Stores the module-type flag at offset 0 and the instance handle at offset 4, and calls
	/// InternalDllMain with reason 1 only when the flag is nonzero. DestroyPostDllMain uses both
	/// stored fields for the matching call with reason 0.
	/// </summary>
	internal static unsafe PostDllMain* ConstructPostDllMain(PostDllMain* postDllMain)
	{
		*(int*)postDllMain = AfxIsModuleDll();
		var hInstance = AfxGetInstanceHandleHelper();
		*(int*)((nint)postDllMain + 4) = (int)hInstance;
		if (*(int*)postDllMain != 0)
		{
			InternalDllMain(hInstance, 1u, null);
		}
		return postDllMain;
	}

	internal static unsafe void DestroyPostDllMain(PostDllMain* postDllMain)
	{
		if (*(int*)postDllMain != 0)
		{
			InternalDllMain((HINSTANCE__*)*(int*)((nint)postDllMain + 4), 0u, null);
		}
	}

	internal static unsafe PostRawDllMain* ConstructPostRawDllMain(PostRawDllMain* postRawDllMain)
	{
		RawDllMain(null, 1u, null);
		return postRawDllMain;
	}

	internal static unsafe void DestroyPostRawDllMain(PostRawDllMain* postRawDllMain)
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Makes the reason-1 call now and registers TerminateRawDllMain with _atexit_m, so the
	/// matching reason-0 call runs at exit.
	/// </summary>
	internal static unsafe void InitializeRawDllMain()
	{
		RawDllMain(null, 1u, null);
		_atexit_m((delegate*<void>)(&TerminateRawDllMain));
	}

	internal static unsafe void TerminateRawDllMain()
	{
		RawDllMain(null, 0u, null);
	}

	/// <summary>
	/// Counts 16-bit units before the zero terminator by halving the byte distance. Example: "abc"
	/// moves the cursor 6 bytes, giving 3. An empty string gives 0.
	/// </summary>
	internal static unsafe uint GetWideStringLength(char* _First)
	{
		if (*(ushort*)_First != 0)
		{
			var ptr = _First;
			do
			{
				ptr = (char*)((nint)ptr + 2);
			}
			while (*(short*)ptr != 0);
			return (uint)(int)(((nint)ptr - (nint)_First) >> 1);
		}
		return 0u;
	}

	/// <summary>
	/// Zeroes the fields at 16 and 20 and calls bra before handing _Ptr and its length to bsg. The
	/// length is counted inline, the same way as GetWideStringLength.
	/// </summary>
	internal static unsafe std.cr* ConstructWideString(std.cr* target, char* _Ptr)
	{
		*(int*)((nint)target + 16) = 0;
		*(int*)((nint)target + 20) = 0;
		bra(target, false, 0u);
		uint num;
		if (*(ushort*)_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			var ptr = _Ptr;
			do
			{
				ptr = (char*)((nint)ptr + 2);
			}
			while (*(short*)ptr != 0);
			num = (uint)(int)(((nint)ptr - (nint)_Ptr) >> 1);
		}
		bsg(target, _Ptr, num);
		return target;
	}

	/// <summary>
	/// Clears the target's fields and calls bra on it, then takes _Right's contents.
	/// </summary>
	internal static unsafe std.cr* MoveConstructWideString(std.cr* target, std.cr* _Right)
	{
		*(int*)((nint)target + 16) = 0;
		*(int*)((nint)target + 20) = 0;
		bra(target, false, 0u);
		TakeWideStringContents(target, _Right);
		return target;
	}

	internal static unsafe void TakeWideStringContents(std.cr* target, std.cr* _Right)
	{
		// A value below 8 at offset 20 means the characters are held in the object itself. The
		// count at 16 plus the terminator is copied: a count of 3 moves 4 chars, 8 bytes.
		// Otherwise only the pointer word is moved and the source word is zeroed.
		if ((uint)*(int*)((nint)_Right + 20) < 8u)
		{
			var cj = (uint)(*(int*)((nint)_Right + 16) + 1);
			// Skips the copy when count + 1 wraps around to zero.
			if (cj != 0u)
			{
				memmove(target, _Right, cj << 1);
			}
		}
		else
		{
			var pPossiblyFaultyRegion = (char**)target;
			var flag = false;
			try
			{
				if (target != null)
				{
					*(int*)target = *(int*)_Right;
				}
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					@delete(pPossiblyFaultyRegion, target);
				}
			}
			*(int*)_Right = 0;
		}
		*(int*)((nint)target + 16) = *(int*)((nint)_Right + 16);
		*(int*)((nint)target + 20) = *(int*)((nint)_Right + 20);
		// Copies both fields to the target, then calls bra on the source with the same arguments
		// used when the target was cleared.
		bra(_Right, false, 0u);
	}
}
