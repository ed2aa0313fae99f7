/*
 * Provides low-level helpers for a native, dialog-based file transfer tool. They allocate, copy,
 * construct and destroy arrays of 48-byte FileTransferParameters records, manage reference-counted
 * _bstr_t storage, and handle byte and wide-character strings. Thin wrappers send window messages
 * to combo boxes, list boxes and other windows through the handle stored 32 bytes into each window
 * object. The allocators share one rule: a zero count yields null without allocating, and an
 * over-limit count or a failed allocation calls chw and yields null. Records are copied into
 * storage from these allocators and are later destroyed in place with bzu. The CFileTransferTool
 * helpers read fields at fixed byte offsets, and some of them reach the same field both from the
 * whole tool and from a part located 536 bytes into it.
 */
using ATL;

using std;

using System.IO;
using System.Runtime.InteropServices;

using NORRIRA.Core.Net;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel.Network;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.Validation;
using NORRIRA.Integration.Base;
using NORRIRA.Windows;
using NORRIRA.Windows.Apps.Base;
using NORRIRA.Windows.Themes;
using NORRIRA.Windows.Web.Extension;

using zlib;

internal partial class Module1
{
	/// <summary>
	/// Allocates raw storage for _Count 48-byte records without constructing them. 89478485 is the
	/// largest count whose byte size fits in a uint: 89478485 * 48 = 4294967280, and one more
	/// record would pass 4294967295 and wrap. Above the limit, ptr stays null, so chw runs and null
	/// is returned.
	/// </summary>
	internal static unsafe FileTransferParameters* bgj(es* allocator, uint _Count)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= 89478485u)
			{
				ptr = @new(_Count * 48u);
			}
			if (ptr == null)
			{
				chw();
				return null;
			}
		}
		return (FileTransferParameters*)ptr;
	}

	/// <summary>
	/// Reports the same 89478485-record limit that bgj enforces, so a count can be checked before
	/// allocating.
	/// </summary>
	internal static unsafe uint bgk(eu* allocator)
	{
		return 89478485u;
	}

	/// <summary>
	/// Stores the character pointer as the iterator's first field and returns the same iterator so
	/// the call can be chained.
	/// </summary>
	internal static unsafe bi* bgl(bi* iterator, sbyte* _Parg, _Container_base0* _Pstring)
	{
		*(sbyte**)iterator = _Parg;
		return iterator;
	}

	/// <summary>
	/// Returns a fixed maximum of 4294967294, one less than uint.MaxValue.
	/// </summary>
	internal static unsafe uint bgn(cf* text)
	{
		return uint.MaxValue - 1;
	}

	internal static unsafe uint bgp(es* _Al)
	{
		return 89478485u;
	}

	internal static unsafe sbyte* bgr(eg* allocator, uint _Count)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= uint.MaxValue)
			{
				ptr = @new(_Count);
			}
			if (ptr == null)
			{
				chw();
				return null;
			}
		}
		return (sbyte*)ptr;
	}

	internal static unsafe uint bgs(eg* allocator)
	{
		return uint.MaxValue;
	}

	internal static unsafe uint bgt(es* allocator)
	{
		return 89478485u;
	}

	/// <summary>
	/// Same as bgr for another allocator type: zero yields null quietly, and a failed allocation
	/// calls chw.
	/// </summary>
	internal static unsafe sbyte* bgu(ee* allocator, uint _Count)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= uint.MaxValue)
			{
				ptr = @new(_Count);
			}
			if (ptr == null)
			{
				chw();
				return null;
			}
		}
		return (sbyte*)ptr;
	}

	internal static unsafe uint bgv(ee* _Al)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Returns the distance between two iterators as the difference of their stored 32-bit address
	/// values.
	/// </summary>
	internal static unsafe int bgw(bi* iterator, bi* _Right)
	{
		return *(int*)iterator - *(int*)_Right;
	}

	internal static unsafe uint bgx(ee* allocator)
	{
		return uint.MaxValue;
	}

	internal static unsafe void bgy(bi* iterator, bi* other)
	{
	}

	internal static unsafe cf* bhd(cf* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reports the two allocators as never equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhe(eg* _Left, eg* _Right)
	{
		return false;
	}

	internal static unsafe FileTransferParameters* bhh(FileTransferParameters* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Copy-constructs *_V0 into the storage at _Ptr through bcg, and skips a null _Ptr. If bcg
	/// throws, the finally block calls the two-pointer delete defined below, whose body is empty,
	/// so no memory is released and the exception continues.
	/// </summary>
	internal static unsafe void bhi(eu* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Follows the same construction path as bhi.
	/// </summary>
	internal static unsafe void bhj(eu* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Copies [_First, _Last) record by record into _Dest with biq, stepping 48 bytes each time,
	/// and returns the address just past the last record written. For example, three records copied
	/// to address D return D + 144, and an empty range returns _Dest unchanged.
	/// </summary>
	internal static unsafe FileTransferParameters* bhk(FileTransferParameters* _First, FileTransferParameters* _Last, FileTransferParameters* _Dest)
	{
		FileTransferParameters* dest = _Dest;
		FileTransferParameters* source = _First;
		if (_First != _Last)
		{
			do
			{
				biq(dest, source);
				dest = (FileTransferParameters*)((byte*)dest + 48);
				source = (FileTransferParameters*)((byte*)source + 48);
			}
			while (source != _Last);
		}
		return dest;
	}

	/// <summary>
	/// Copies one pointer value into the slot at _Ptr, and skips a null slot.
	/// </summary>
	internal static unsafe void bhl(eg* allocator, sbyte** _Ptr, sbyte** _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void bhm(eg* allocator, sbyte** _Ptr)
	{
	}

	internal static unsafe sbyte* bhn(sbyte* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Runs bzu on each 48-byte record in [_First, _Last) in order; the storage itself stays
	/// allocated.
	/// </summary>
	internal static unsafe void bho(FileTransferParameters* _First, FileTransferParameters* _Last, eu* _Al)
	{
		FileTransferParameters* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				bzu(ptr);
				ptr = (FileTransferParameters*)((byte*)ptr + 48);
			}
			while (ptr != _Last);
		}
	}

	/// <summary>
	/// Uses the same count limit and failure handling as bgj.
	/// </summary>
	internal static unsafe FileTransferParameters* bhq(uint _Count, FileTransferParameters* unused)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= 89478485u)
			{
				ptr = @new(_Count * 48u);
			}
			if (ptr == null)
			{
				chw();
				return null;
			}
		}
		return (FileTransferParameters*)ptr;
	}

	/// <summary>
	/// Uses the same allocation rule as bgr.
	/// </summary>
	internal static unsafe sbyte* bhr(uint _Count, sbyte* unused)
	{
		void* ptr = null;
		if (_Count != 0)
		{
			if (_Count <= uint.MaxValue)
			{
				ptr = @new(_Count);
			}
			if (ptr == null)
			{
				chw();
				return null;
			}
		}
		return (sbyte*)ptr;
	}

	/// <summary>
	/// Scans to the zero terminator to measure _Ptr, then forwards to the four-argument overload
	/// with that length. An empty string skips the scan and passes 0; for "abc" the scan stops
	/// three bytes in, so 3 is passed.
	/// </summary>
	internal static unsafe cf* bhv(cf* target, uint _Off, sbyte* _Ptr)
	{
		uint length = 0;
		if (*_Ptr != 0)
		{
			sbyte* end = _Ptr;
			do
			{
				end++;
			}
			while (*end != 0);
			length = (uint)(end - _Ptr);
		}
		return bhv(target, _Off, _Ptr, length);
	}

	/// <summary>
	/// Returns the pointer held in the iterator's first field.
	/// </summary>
	internal static unsafe sbyte* bhx(be* iterator)
	{
		return *(sbyte**)iterator;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhz(bi* iterator, bi* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal static unsafe sbyte* bia(bi* iterator)
	{
		return *(sbyte**)iterator;
	}

	internal static unsafe cf* bid(cf* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Reports the allocators as always equal, unlike bhe.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bie(eg* _Left, eg* _Right)
	{
		return true;
	}

	/// <summary>
	/// Passes a default non-scalar tag so that bit takes its element-by-element path.
	/// </summary>
	internal static unsafe FileTransferParameters* bif(bc _First, bc _Last, FileTransferParameters* _Dest, eu* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Iterator_category = default(_Nonscalar_ptr_iterator_tag);
		return bit(_First, _Last, _Dest, _Al, _Iterator_category);
	}

	internal static unsafe FileTransferParameters* big(FileTransferParameters* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void bih(es* _Al, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe FileTransferParameters* bii(FileTransferParameters* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void bij(es* _Al, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Returns a default tag whatever the pointers are, so overloads that take the tag choose the
	/// per-element path.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag bik(FileTransferParameters* first, FileTransferParameters* second)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Tagged form of bhk: it does the same 48-byte stepping copy, advancing the parameters
	/// themselves.
	/// </summary>
	internal static unsafe FileTransferParameters* bhk(FileTransferParameters* _First, FileTransferParameters* _Last, FileTransferParameters* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				biq(_Dest, _First);
				_Dest = (FileTransferParameters*)((byte*)_Dest + 48);
				_First = (FileTransferParameters*)((byte*)_First + 48);
			}
			while (_First != _Last);
		}
		return _Dest;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bil(ee* left, ee* right)
	{
		return true;
	}

	internal static unsafe sbyte** bim(sbyte** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void bin(ee* _Al, sbyte** _Ptr, sbyte** _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void bio(ee* _Al, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// Tagged form of bho; it destroys each record in order.
	/// </summary>
	internal static unsafe void bho(FileTransferParameters* _First, FileTransferParameters* _Last, eu* _Al, _Nonscalar_ptr_iterator_tag tag)
	{
		if (_First != _Last)
		{
			do
			{
				bzu(_First);
				_First = (FileTransferParameters*)((byte*)_First + 48);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Forwards to bja with false and a default non-scalar tag.
	/// </summary>
	internal static unsafe FileTransferParameters* bip(FileTransferParameters* _First, FileTransferParameters* _Last, FileTransferParameters* _Dest, eu* _Al)
	{
		_Nonscalar_ptr_iterator_tag _Iterator_category = default(_Nonscalar_ptr_iterator_tag);
		return bja(_First, _Last, _Dest, _Al, false, _Iterator_category);
	}

	/// <summary>
	/// Copies one 48-byte record field by field. The fields at offsets 0, 8, 12, 16, 24 and 28 are
	/// assigned through cip, and those at 4, 20 and 32 through 44 are copied as plain ints. Returns
	/// target so calls can be chained.
	/// </summary>
	internal static unsafe FileTransferParameters* biq(FileTransferParameters* target, FileTransferParameters* source)
	{
		cip((cs*)target, (cs*)source);
		*(int*)((byte*)target + 4) = *(int*)((byte*)source + 4);
		cip((cs*)((byte*)target + 8), (cs*)((byte*)source + 8));
		cip((cs*)((byte*)target + 12), (cs*)((byte*)source + 12));
		cip((cs*)((byte*)target + 16), (cs*)((byte*)source + 16));
		*(int*)((byte*)target + 20) = *(int*)((byte*)source + 20);
		cip((cs*)((byte*)target + 24), (cs*)((byte*)source + 24));
		cip((cs*)((byte*)target + 28), (cs*)((byte*)source + 28));
		*(int*)((byte*)target + 32) = *(int*)((byte*)source + 32);
		*(int*)((byte*)target + 36) = *(int*)((byte*)source + 36);
		*(int*)((byte*)target + 40) = *(int*)((byte*)source + 40);
		*(int*)((byte*)target + 44) = *(int*)((byte*)source + 44);
		return target;
	}

	internal static unsafe void bir(es* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _Val)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _Val);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe _Nonscalar_ptr_iterator_tag bis(bc* iterator, FileTransferParameters** pointer)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	internal static unsafe void biu(es* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe FileTransferParameters* biv(FileTransferParameters* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void biw(ee* allocator, sbyte** _Ptr, sbyte** _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				*_Ptr = *_V0;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void bix(ee* allocator, sbyte** _Ptr)
	{
	}

	internal static unsafe void biy(eu* allocator, FileTransferParameters* _Ptr)
	{
		bzu(_Ptr);
	}

	/// <summary>
	/// Returns null whatever value is passed.
	/// </summary>
	internal static unsafe FileTransferParameters* biz(FileTransferParameters* value)
	{
		return null;
	}

	internal static unsafe FileTransferParameters* bjb(bc* iterator)
	{
		return *(FileTransferParameters**)iterator;
	}

	/// <summary>
	/// Advances the iterator by one record by adding 48 to its stored 32-bit address, then returns
	/// the same iterator, as a prefix increment does.
	/// </summary>
	internal static unsafe bc* bjc(bc* iterator)
	{
		*(int*)iterator += 48;
		return iterator;
	}

	/// <summary>
	/// Compares stored addresses; bjd is the exact negation of bje.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjd(bc* iterator, bc* _Right)
	{
		return *(int*)iterator != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bje(bc* iterator, bc* _Right)
	{
		return *(int*)iterator == *(int*)_Right;
	}

	internal static unsafe void bjf(bc* iterator, bc* other)
	{
	}

	/// <summary>
	/// Destroys one record in place with bzu and leaves its memory allocated.
	/// </summary>
	internal static unsafe void bjg(es* _Al, FileTransferParameters* _Ptr)
	{
		bzu(_Ptr);
	}

	internal static unsafe void bjh(eu* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void bji(es* allocator, FileTransferParameters* _Ptr)
	{
		bzu(_Ptr);
	}

	internal static unsafe FileTransferParameters* bjj(FileTransferParameters* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void bjk(es* _Al, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Destroys the record with bzu, then frees it only when bit 0 of flags is set. Flags 0 suits a
	/// record in memory owned elsewhere. Returns the same address either way.
	/// </summary>
	internal static unsafe void* bjl(FileTransferParameters* parameters, uint flags)
	{
		bzu(parameters);
		if ((flags & 1) != 0)
		{
			delete((void*)parameters);
		}
		return (void*)parameters;
	}

	internal static unsafe void bjm(es* allocator, FileTransferParameters* _Ptr, FileTransferParameters* _V0)
	{
		bool constructed = false;
		try
		{
			if (_Ptr != null)
			{
				bcg(_Ptr, _V0);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Narrows the template ID to 16 bits before calling the other overload; an ID of 70000 would
	/// become 4464.
	/// </summary>
	internal static unsafe int bjn(CDialog* dialog, uint nIDTemplate, CWnd* pParentWnd)
	{
		return bjn(dialog, (ushort)nIDTemplate, pParentWnd);
	}

	/// <summary>
	/// Placement delete: it does nothing, so the construction helpers release no memory when
	/// construction fails.
	/// </summary>
	internal static unsafe void delete(void* memory, void* place)
	{
	}

	/// <summary>
	/// Placement new: it returns _Where unchanged and allocates nothing.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	internal static unsafe int bjo(CWnd* window, sbyte* lpszText, sbyte* lpszCaption, uint nType)
	{
		return chy(window, lpszText, lpszCaption, nType);
	}

	/// <summary>
	/// Like the other combo and list box wrappers, this reads the control handle 32 bytes into the
	/// object and returns SendMessageA's result unchanged. The item data goes in lParam,
	/// reinterpreted as int.
	/// </summary>
	internal static unsafe int bjp(CComboBox* comboBox, int nIndex, uint dwItemData)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 337u, (uint)nIndex, (int)dwItemData);
	}

	internal static unsafe int bjq(CComboBox* comboBox, int nIndex, void* pData)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 337u, (uint)nIndex, (int)pData);
	}

	internal static unsafe void bjr(CComboBox* comboBox)
	{
		SendMessageA(*(HWND__**)((byte*)comboBox + 32), 771u, 0u, 0);
	}

	internal static unsafe int bjs(CListBox* listBox, uint nIndex)
	{
		return SendMessageA(*(HWND__**)((byte*)listBox + 32), 386u, nIndex, 0);
	}

	internal static unsafe int bjt(CListBox* listBox, int nSelect)
	{
		return SendMessageA(*(HWND__**)((byte*)listBox + 32), 390u, (uint)nSelect, 0);
	}

	internal static unsafe int bju(CListBox* listBox, sbyte* lpszItem)
	{
		return SendMessageA(*(HWND__**)((byte*)listBox + 32), 384u, 0u, (int)lpszItem);
	}

	/// <summary>
	/// Initialises a _bstr_t data block: it clears the slot at offset 4, which bjy releases through
	/// cjk, and sets the reference count at offset 8 to 1. With fCopy set and a non-null bstr,
	/// SysAllocStringByteLen duplicates the string by byte length, so embedded zeros survive. If
	/// that copy fails, _com_issue_error is called, and should it return, the block keeps the
	/// caller's pointer. Otherwise the block adopts bstr without copying.
	/// </summary>
	internal static unsafe _bstr_t.Data_t* bjv(_bstr_t.Data_t* data, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		*(int*)((byte*)data + 4) = 0;
		*(int*)((byte*)data + 8) = 1;
		if (fCopy && bstr != null)
		{
			char* copy = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
			*(char**)data = copy;
			if (copy == null)
			{
				_com_issue_error(-2147024882);
				*(char**)data = bstr;
			}
		}
		else
		{
			*(char**)data = bstr;
		}
		return data;
	}

	internal static unsafe char** bjw(_bstr_t.Data_t* data)
	{
		return (char**)data;
	}

	/// <summary>
	/// Creates an empty 12-byte block on first use, so a never-assigned _bstr_t still yields a slot
	/// address. If allocation fails, the null is stored before _com_issue_error is called. Returns
	/// the address of the block's first field.
	/// </summary>
	internal static unsafe char** bjx(_bstr_t* str)
	{
		if (*(int*)str == 0)
		{
			_bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
			_bstr_t.Data_t* result = null;
			bool constructed = false;
			try
			{
				if (data != null)
				{
					result = bjv(data, null, false);
				}
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)data);
				}
			}
			*(_bstr_t.Data_t**)str = result;
			if (result == null)
			{
				_com_issue_error(-2147024882);
			}
		}
		return *(char***)str;
	}

	/// <summary>
	/// Frees both cached strings and zeroes each slot, so a second call does nothing. The BSTR at
	/// offset 0 is freed through SysFreeString and the slot at offset 4 through cjk.
	/// </summary>
	internal static unsafe void bjy(_bstr_t.Data_t* data)
	{
		uint num = (uint)(*(int*)data);
		if (num != 0)
		{
			SysFreeString(num);
			*(int*)data = 0;
		}
		uint num2 = (uint)(*(int*)((byte*)data + 4));
		if (num2 != 0)
		{
			cjk(num2);
			*(int*)((byte*)data + 4) = 0;
		}
	}

	internal static unsafe void bjz(_bstr_t.Data_t* data)
	{
		bjy(data);
	}

	/// <summary>
	/// Clears the block's strings, then frees the block only when bit 0 of flags is set, like bjl.
	/// </summary>
	internal static unsafe void* bka(_bstr_t.Data_t* data, uint flags)
	{
		bjy(data);
		if ((flags & 1) != 0)
		{
			delete((void*)data);
		}
		return (void*)data;
	}

	/// <summary>
	/// Drops one reference with an atomic decrement; at zero, the strings are freed and the block
	/// is deleted. Returns the new count: a block shared by two _bstr_t objects returns 1 on the
	/// first release, then 0, freeing it, on the second.
	/// </summary>
	internal static unsafe uint bkb(_bstr_t.Data_t* data)
	{
		uint num = (uint)InterlockedDecrement((int*)((byte*)data + 8));
		if (num == 0 && data != null)
		{
			bjy(data);
			delete((void*)data);
		}
		return num;
	}

	/// <summary>
	/// Releases this _bstr_t's reference and clears its pointer so later releases do nothing.
	/// </summary>
	internal static unsafe void bkc(_bstr_t* str)
	{
		uint num = (uint)(*(int*)str);
		if (num != 0)
		{
			bkb((_bstr_t.Data_t*)num);
			*(int*)str = 0;
		}
	}

	internal static unsafe void bkd(_bstr_t* str)
	{
		uint num = (uint)(*(int*)str);
		if (num != 0)
		{
			bkb((_bstr_t.Data_t*)num);
			*(int*)str = 0;
		}
	}

	internal static unsafe void* bke(uint sz)
	{
		return @new(sz);
	}

	/// <summary>
	/// Builds a block from a narrow string: cij(s) goes into the slot at offset 0, the slot at
	/// offset 4 stays empty, and the count starts at 1.
	/// </summary>
	internal static unsafe _bstr_t.Data_t* bjv(_bstr_t.Data_t* data, sbyte* s)
	{
		*(int*)((byte*)data + 4) = 0;
		*(int*)((byte*)data + 8) = 1;
		*(int*)data = (int)cij(s);
		return data;
	}

	internal static unsafe _bstr_t* bkf(_bstr_t* str, sbyte* s)
	{
		_bstr_t.Data_t* data = (_bstr_t.Data_t*)@new(12u);
		_bstr_t.Data_t* result = null;
		bool constructed = false;
		try
		{
			if (data != null)
			{
				*(int*)((byte*)data + 4) = 0;
				*(int*)((byte*)data + 8) = 1;
				*(int*)data = (int)cij(s);
				result = data;
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete((void*)data);
			}
		}
		*(_bstr_t.Data_t**)str = result;
		if (result == null)
		{
			_com_issue_error(-2147024882);
		}
		return str;
	}

	internal static unsafe int bkg(CListBox* listBox)
	{
		return SendMessageA(*(HWND__**)((byte*)listBox + 32), 392u, 0u, 0);
	}

	internal static unsafe int bkh(CComboBox* comboBox, sbyte* lpszString)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 323u, 0u, (int)lpszString);
	}

	internal static unsafe int bki(CComboBox* comboBox)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 327u, 0u, 0);
	}

	internal static unsafe int bkj(CComboBox* comboBox, int nSelect)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 334u, (uint)nSelect, 0);
	}

	internal static unsafe uint bkk(CComboBox* comboBox, int nIndex)
	{
		return (uint)SendMessageA(*(HWND__**)((byte*)comboBox + 32), 336u, (uint)nIndex, 0);
	}

	internal static unsafe void* bkl(CComboBox* comboBox, int nIndex)
	{
		return (void*)SendMessageA(*(HWND__**)((byte*)comboBox + 32), 336u, (uint)nIndex, 0);
	}

	internal static unsafe int bkm(CComboBox* comboBox)
	{
		return SendMessageA(*(HWND__**)((byte*)comboBox + 32), 326u, 0u, 0);
	}

	/// <summary>
	/// Reads the handle safely: a null window gives null instead of reading offset 32.
	/// </summary>
	internal static unsafe HWND__* bkn(CWnd* window)
	{
		HWND__* handle;
		if (window == null)
		{
			handle = null;
		}
		else
		{
			handle = *(HWND__**)((byte*)window + 32);
		}
		return handle;
	}

	internal static unsafe void bks(void* p)
	{
		delete(p);
	}

	internal static unsafe void bku(CObject* obj, CArchive* ar)
	{
	}

	internal static unsafe void bkv(CObject* obj)
	{
	}

	internal static unsafe void bkw(CObject* obj, CDumpContext* dc)
	{
	}

	internal static unsafe void bkx(CWnd* window, CDataExchange* pDX)
	{
	}

	/// <summary>
	/// EnableWindow with 0 disables the window; bkz passes 1 to enable it again.
	/// </summary>
	internal static unsafe void bky(CWnd* window)
	{
		EnableWindow(*(HWND__**)((byte*)window + 32), 0);
	}

	internal static unsafe void bkz(CWnd* window)
	{
		EnableWindow(*(HWND__**)((byte*)window + 32), 1);
	}

	internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
	{
		return SendMessageA(hWnd, Msg, wParam, lParam);
	}

	internal static unsafe HWND__* blb(CWnd* window)
	{
		HWND__* handle;
		if (window == null)
		{
			handle = null;
		}
		else
		{
			handle = *(HWND__**)((byte*)window + 32);
		}
		return handle;
	}

	/// <summary>
	/// Moves wide characters, each 2 bytes, so 5 characters move 10 bytes; memmove allows
	/// overlapping ranges. A zero count returns _First1 without calling memmove.
	/// </summary>
	internal static unsafe char* bld(char* _First1, char* _First2, uint _Count)
	{
		if (_Count == 0)
		{
			return _First1;
		}
		return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
	}

	internal static unsafe void ble(char* _Left, char* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Compares the ranges as unsigned bytes and returns -1, 0 or 1 at the first difference.
	/// Because each sbyte is cast to byte, 0x80 ranks above 0x01: 128 &gt; 1 gives 1, though as
	/// signed values -128 &lt; 1.
	/// </summary>
	internal static unsafe int blf(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		if (_Count == 0)
		{
			return 0;
		}
		for (uint i = 0; i < _Count; i++)
		{
			byte left = (byte)_First1[i];
			byte right = (byte)_First2[i];
			if (left < right)
			{
				return -1;
			}
			if (left > right)
			{
				return 1;
			}
		}
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blh(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Truncates the int to its low 8 bits.
	/// </summary>
	internal static unsafe sbyte bli(int* _Meta)
	{
		return (sbyte)(*_Meta);
	}

	/// <summary>
	/// Zero-extends the byte: a byte of -1 gives 255, which stays distinct from the -1 that blm
	/// returns.
	/// </summary>
	internal static unsafe int blj(sbyte* _Ch)
	{
		return (byte)(*_Ch);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blk(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Maps -1, the value blm returns, to 0 and passes every other value through, so the result is
	/// never -1.
	/// </summary>
	internal static unsafe int bll(int* _Meta)
	{
		int result = *_Meta;
		if (result == -1)
		{
			result = 0;
		}
		return result;
	}

	internal static int blm()
	{
		return -1;
	}

	/// <summary>
	/// Calls cjp with two fixed values and returns the same stream so the call can be chained.
	/// </summary>
	internal static unsafe ios_base* bln(ios_base* _Iosbase)
	{
		cjp(_Iosbase, 8192, 12288);
		return _Iosbase;
	}

	/// <summary>
	/// Returns true when the int 16 bytes into the zip object is non-zero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool blp(CGZip* zip)
	{
		return *(int*)((byte*)zip + 16) != 0;
	}

	/// <summary>
	/// Allocates 1408 bytes and constructs the tool in them with bmq. A null allocation yields null
	/// without construction; if bmq throws, bks frees the memory before the exception continues.
	/// </summary>
	internal static unsafe CObject* blr()
	{
		CFileTransferTool* tool = (CFileTransferTool*)@new(1408u);
		CFileTransferTool* result = null;
		bool constructed = false;
		try
		{
			if (tool != null)
			{
				result = bmq(tool);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				bks((void*)tool);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* bls()
	{
		return cme();
	}

	internal static unsafe AFX_MSGMAP* blv(CFileTransferTool* tool)
	{
		return blw();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bmg(CFileTransferTool* tool)
	{
		return cmb();
	}

	internal static unsafe void bmh(CFileTransferTool* tool, [MarshalAs(UnmanagedType.U1)] bool active, [MarshalAs(UnmanagedType.U1)] bool cipher, uint level)
	{
		cma(active);
		clz(cipher);
	}

	internal static unsafe uint bml(CFileTransferTool* tool)
	{
		return 1u;
	}

	internal static unsafe uint bmo(CFileTransferTool* tool)
	{
		return 1u;
	}

	internal static unsafe uint bmp(CFileTransferTool* tool)
	{
		return 131473u;
	}

	internal static unsafe IEEWindowContent* bmv(IEEWindowContent* content)
	{
		return content;
	}

	internal static unsafe void bmx(CFileTransferTool* tool, CArchive* rArchive)
	{
		clp((CControlWindow*)tool, rArchive);
	}

	/// <summary>
	/// Chooses the next state from the flag byte at offset 1224: set means TERMINATE, clear means
	/// ACCEPT. bns reads the same byte as offset 688 of its part, since 536 + 688 = 1224.
	/// </summary>
	internal static unsafe void bnm(CFileTransferTool* tool)
	{
		if (*(byte*)((byte*)tool + 1224) != 0)
		{
			bmz(tool, CFileTransferTool.TransferState.TERMINATE);
		}
		else
		{
			bmz(tool, CFileTransferTool.TransferState.ACCEPT);
		}
	}

	internal static unsafe void bnp(CFileTransferTool* tool)
	{
		clh((IEEBackplaneComponentImpl*)tool);
	}

	internal static unsafe void bnq(CFileTransferTool* tool)
	{
		clg((IEEBackplaneComponentImpl*)tool);
	}

	internal static unsafe void bnr(CFileTransferTool* tool, jm* rspIUnknown, CauseType cause)
	{
		clf((IEEBackplaneComponentImpl*)tool, rspIUnknown, cause);
	}

	/// <summary>
	/// Forwards every notification first, then handles 44893 specially. Here tool points at a part
	/// 536 bytes into the tool, so subtracting 536 recovers the whole object. The int at offset 96
	/// is the owner's offset 632, which boc reads, and the byte at offset 688 is the owner's flag
	/// at 1224. Acceptance happens only when that int is non-zero, bnn(owner) holds and the flag is
	/// clear.
	/// </summary>
	internal static unsafe void bns(CFileTransferTool* tool, int sender, int notificationId, jm* rspIUnknown)
	{
		cle((IEEBackplaneComponentImpl*)tool, sender, notificationId, rspIUnknown);
		if (notificationId == 44893 && *(int*)((byte*)tool + 96) != 0)
		{
			CFileTransferTool* owner = (CFileTransferTool*)((byte*)tool - 536);
			if (bnn(owner) && *(byte*)((byte*)tool + 688) == 0)
			{
				bmz(owner, CFileTransferTool.TransferState.ACCEPT);
			}
		}
	}

	/// <summary>
	/// Throttles progress updates using the last sent value, kept at offset 1244. A value below it
	/// first resets the stored value to 0. Any value at least 1 above the stored one is then sent
	/// as wParam to the window at offset 668 and stored. For example, with 40 stored, 40 sends
	/// nothing and 41 sends and stores 41; a later 10 resets to 0 and sends 10, and a later 0
	/// resets but sends nothing.
	/// </summary>
	internal static unsafe void bnt(CFileTransferTool* tool, int progress)
	{
		if (progress < *(int*)((byte*)tool + 1244))
		{
			*(int*)((byte*)tool + 1244) = 0;
		}
		if (progress - *(int*)((byte*)tool + 1244) >= 1)
		{
			SendMessageA(*(HWND__**)((byte*)tool + 668), 1026u, (uint)progress, 0);
			*(int*)((byte*)tool + 1244) = progress;
		}
	}

	/// <summary>
	/// Finds the character data: while the int at offset 20 of message is below 16, the text lies
	/// inside the object itself; otherwise its first field points to the text. The text then goes
	/// to cis with the window 1100 bytes into the tool.
	/// </summary>
	internal static unsafe void bnv(CFileTransferTool* tool, cf* message)
	{
		sbyte* text;
		if (16u > (uint)(*(int*)((byte*)message + 20)))
		{
			text = (sbyte*)message;
		}
		else
		{
			text = *(sbyte**)message;
		}
		cis((CWnd*)((byte*)tool + 1100), text);
	}

	internal static unsafe void bnw(CFileTransferTool* tool, ProgressReport progress)
	{
		bnt(tool, progress.Percentage);
	}

	/// <summary>
	/// Looks up the service by the id at offset 632. When it exists and is active, sets the byte at
	/// offset 1225 before asking it to stop all sessions with cause 1, then returns true. A missing
	/// or inactive service changes nothing and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool boc(CFileTransferTool* tool)
	{
		IService val = bcw(*(int*)((byte*)tool + 632));
		if (val != null && val.Active)
		{
			*(sbyte*)((byte*)tool + 1225) = 1;
			val.StopAllAsync((SessionStopCause)1);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Copies a FileInfo: the members at offsets 0, 24 and 56 through cmz, and the 64-bit value at
	/// offset 48 directly.
	/// </summary>
	internal static unsafe CFileTransferTool.FileInfo* bou(CFileTransferTool.FileInfo* target, CFileTransferTool.FileInfo* source)
	{
		cmz((cf*)target, (cf*)source);
		cmz((cf*)((byte*)target + 24), (cf*)((byte*)source + 24));
		*(long*)((byte*)target + 48) = *(long*)((byte*)source + 48);
		cmz((cf*)((byte*)target + 56), (cf*)((byte*)source + 56));
		return target;
	}

	/// <summary>
	/// Works on the member 104 bytes into the stream, running bqm on it before cjs.
	/// </summary>
	internal static unsafe void bov(jn* stream)
	{
		jn* inner = (jn*)((byte*)stream + 104);
		bqm(inner);
		cjs((dl*)inner);
	}
}
