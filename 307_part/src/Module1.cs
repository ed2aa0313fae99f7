/*
 * Works on raw memory of native structures through fixed byte offsets. String-style buffers keep
 * their length at +16 and their capacity at +20, and the capacity decides whether the characters
 * sit inline at offset 0 or behind an address stored there. Allocation helpers turn an element
 * count into bytes and call @new. Error codes and conditions are stored as an int value followed
 * by a category address. The reset and initialise routines for decoder status records pass fixed
 * sub-offsets on to per-section helpers. Addresses are read and written as 32-bit ints, so every
 * layout here assumes 4-byte pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Native single-pointer release routine; awt, awu, azn and azo pass their buffers to it.
	/// </summary>
	[DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl), SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal unsafe static extern void delete(void* p0);

	/// <summary>
	/// Reinterprets the aq record as the std.am layout and makes the same azt(…, true, 0) call as
	/// azu.
	/// </summary>
	internal unsafe static void apc(NORRIRA.Empsl.Runtime.aq* a)
	{
		azt((std.am*)a, true, 0u);
	}

	/// <summary>
	/// The measurement, serving and neighbour blocks sit at offsets 0, 48 and 84 of the area. ape
	/// walks the same three offsets with the bjf/blg/bnj counterparts.
	/// </summary>
	internal unsafe static void apd(norrira.mtr.decoder.MainStatusMemoryArea* a)
	{
		bje((norrira.mtr.decoder.MeasurementStatus*)a);
		blf((norrira.mtr.decoder.ServingStatus*)((nint)a + 48));
		bni((norrira.mtr.decoder.NeighborStatus*)((nint)a + 84));
	}

	internal unsafe static void ape(norrira.mtr.decoder.MainStatusMemoryArea* a)
	{
		bjf((norrira.mtr.decoder.MeasurementStatus*)a);
		blg((norrira.mtr.decoder.ServingStatus*)((nint)a + 48));
		bnj((norrira.mtr.decoder.NeighborStatus*)((nint)a + 84));
	}

	internal unsafe static void aps(norrira.mtr.decoder.MainStatus* a)
	{
		// The area is not embedded in MainStatus: offset 28 holds its address as a 32-bit value,
		// so that field must point at a valid area before this is called.
		norrira.mtr.decoder.MainStatusMemoryArea* ptr = (norrira.mtr.decoder.MainStatusMemoryArea*)(*(int*)((nint)a + 28));
		bje((norrira.mtr.decoder.MeasurementStatus*)ptr);
		blf((norrira.mtr.decoder.ServingStatus*)((nint)ptr + 48));
		bni((norrira.mtr.decoder.NeighborStatus*)((nint)ptr + 84));
	}

	internal unsafe static void apt(norrira.mtr.decoder.MainStatus* a)
	{
		norrira.mtr.decoder.MainStatusMemoryArea* ptr = (norrira.mtr.decoder.MainStatusMemoryArea*)(*(int*)((nint)a + 28));
		bjf((norrira.mtr.decoder.MeasurementStatus*)ptr);
		blg((norrira.mtr.decoder.ServingStatus*)((nint)ptr + 48));
		bnj((norrira.mtr.decoder.NeighborStatus*)((nint)ptr + 84));
	}

	/// <summary>
	/// Length (+16) and capacity (+20) are zeroed before azt and the copy run, so the target starts
	/// as an empty string. axk then gets start 0 and count uint.MaxValue, the widest range it can
	/// be asked for.
	/// </summary>
	[SpecialName]
	internal unsafe static std.am* ava(std.am* a, std.am* _Right)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		azt(a, false, 0u);
		axk(a, _Right, 0u, uint.MaxValue);
		return a;
	}

	/// <summary>
	/// Returns the second argument and ignores the first; avf, avg, avj and awv follow the same
	/// pattern.
	/// </summary>
	internal unsafe static std.br* avb(std.br* a, std.br* b)
	{
		return &*b;
	}

	[SpecialName]
	internal unsafe static std.bi* avc(std.bi* a, std.bi* _Right)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		aww(a, false, 0u);
		awc(a, _Right, 0u, uint.MaxValue);
		return a;
	}

	/// <summary>
	/// Returns the first argument and ignores the other one; ave, avh, avi and avt do the same.
	/// </summary>
	internal unsafe static std.br* avd(std.br* a, std.bq* _Right)
	{
		return &*a;
	}

	internal unsafe static std.bq* ave(std.bq* a, std.bq* _Al)
	{
		return &*a;
	}

	internal unsafe static std.cq* avf(std.cq* a, std.cq* b)
	{
		return &*b;
	}

	internal unsafe static std.bq* avg(std.bq* a, std.bq* b)
	{
		return &*b;
	}

	internal unsafe static std.cq* avh(std.cq* a, std.cu* _Right)
	{
		return &*a;
	}

	internal unsafe static std.cu* avi(std.cu* a, std.cu* _Al)
	{
		return &*a;
	}

	internal unsafe static std.cu* avj(std.cu* a, std.cu* b)
	{
		return &*b;
	}

	[SpecialName]
	internal unsafe static std.cu* avt(std.cu* a, std.cu* other)
	{
		return &*a;
	}

	internal unsafe static void avu(std.bi* a)
	{
		aww(a, true, 0u);
	}

	/// <summary>
	/// Marks the object as empty by zeroing only its length and capacity words; nothing else is
	/// touched.
	/// </summary>
	internal unsafe static std.fy* avv(std.fy* a)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		return a;
	}

	internal unsafe static std.fh* avw(std.fh* a, std.cu* allocator)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		return a;
	}

	/// <summary>
	/// Reads the stored character count at +16, not the capacity at +20.
	/// </summary>
	internal unsafe static uint avx(std.bi* a)
	{
		return (uint)(*(int*)((nint)a + 16));
	}

	internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		// The count is in 2-byte chars, so it is doubled for memmove: 5 chars move 10 bytes.
		return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
	}

	internal unsafe static char* awa(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		// A zero count returns the destination without calling memmove.
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove((ushort*)_First1, (ushort*)_First2, _Count << 1);
		}
		return result;
	}

	internal unsafe static uint awe(std.cu* a)
	{
		// 2147483647 is the largest char count whose doubling still fits in a uint byte size.
		return 2147483647u;
	}

	internal unsafe static uint awf(std.cu* _Al)
	{
		return 2147483647u;
	}

	internal unsafe static uint awg(std.cq* a)
	{
		return 2147483647u;
	}

	internal unsafe static uint awh(std.bi* a)
	{
		// The string limit is one below the allocator limit used by awe–awg.
		return 2147483646u;
	}

	internal unsafe static char* awi(uint _Count, char* __unnamed001)
	{
		void* result = null;
		// A zero count skips allocation and returns null without calling dhc.
		if (_Count != 0u)
		{
			// Counts above 2147483647 never reach @new, so result stays null and the dhc branch
			// runs. Otherwise a count of 3 requests 6 bytes.
			if (_Count <= 2147483647u)
			{
				result = @new(_Count << 1);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static char* awj(std.cu* a, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count <= 2147483647u)
			{
				result = @new(_Count << 1);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static char* awk(std.cq* a, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count <= 2147483647u)
			{
				result = @new(_Count << 1);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (char*)result;
	}

	internal unsafe static void awl(std.cu* a, char** _Ptr, char** _V0)
	{
		// flag is set on both branches, so the finally block deletes only if the copy throws. That
		// delete is the empty two-pointer overload further down, so nothing is freed either way.
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void awm(std.cu* _Al, char** _Ptr, char** _V0)
	{
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static char** awn(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void awo(std.cq* a, char** _Ptr, char** _V0)
	{
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void awq(std.cu* a, char** _Ptr)
	{
	}

	internal unsafe static void awr(std.cu* _Al, char** _Ptr)
	{
	}

	internal unsafe static void aws(std.cq* a, char** _Ptr)
	{
	}

	/// <summary>
	/// The count is ignored; the buffer is passed to the single-argument native delete.
	/// </summary>
	internal unsafe static void awt(std.cu* a, char* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void awu(std.cq* a, char* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static std.cu* avt(std.cu* a)
	{
		return &*a;
	}

	internal unsafe static std.cq* avh(std.cq* a)
	{
		return &*a;
	}

	internal unsafe static std.cq* awv(std.fh* a, std.cq* b)
	{
		return &*b;
	}

	/// <summary>
	/// Copies one 2-byte character as a short.
	/// </summary>
	internal unsafe static void awz(char* _Left, char* _Right)
	{
		*(short*)_Left = *(short*)_Right;
	}

	internal unsafe static char* axa(char* _Val)
	{
		return _Val;
	}

	internal unsafe static void axb(std.bi* a, uint _Newsize)
	{
		*(int*)((nint)a + 16) = (int)_Newsize;
		char* ptr;
		// Capacity 8 or more means the characters are on the heap and offset 0 holds their
		// address. Below 8 they are stored inline, starting at the object itself.
		if (8u <= (uint)(*(int*)((nint)a + 20)))
		{
			ptr = (char*)(void*)(*(int*)a);
		}
		else
		{
			ptr = (char*)(void*)a;
		}
		*(short*)(ptr + (nint)(unchecked((ulong)_Newsize * 2uL)) / (nint)2) = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool axj(std.am* a, sbyte* _Ptr)
	{
		// A null _Ptr returns false.
		if (_Ptr != null)
		{
			uint num = (uint)(*(int*)((nint)a + (nint)5 * (nint)4));
			sbyte* ptr;
			// Byte strings switch to heap storage at capacity 16, not 8 as the char strings in axb
			// do. The capacity is read from 5*4 = 20 and the length from 4*4 = 16.
			if (16u <= num)
			{
				ptr = (sbyte*)(void*)(*(int*)a);
			}
			else
			{
				ptr = (sbyte*)(void*)a;
			}
			if ((nuint)(nint)_Ptr >= (nuint)(nint)ptr)
			{
				sbyte* ptr2;
				if (16u <= num)
				{
					ptr2 = (sbyte*)(void*)(*(int*)a);
				}
				else
				{
					ptr2 = (sbyte*)(void*)a;
				}
				// True only when _Ptr lies in [data, data+length). With inline data of length 5,
				// a+4 gives true and a+5 gives false.
				if ((nuint)(*(int*)((nint)a + (nint)4 * (nint)4) + (nint)ptr2) > (nuint)(nint)_Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal unsafe static uint axl(sbyte* _First)
	{
		uint num;
		// Counts bytes up to the first zero byte: "abc" gives 3, and an empty string gives 0
		// without entering the loop.
		if (*(sbyte*)_First == 0)
		{
			num = 0u;
		}
		else
		{
			sbyte* ptr = (sbyte*)_First;
			do
			{
				nint num2 = 1;
				sbyte* ptr2 = ptr;
				ptr = (sbyte*)((nint)ptr2 + num2);
			}
			while (*(sbyte*)ptr != 0);
			num = (uint)(int)((nint)ptr - (nint)_First);
		}
		return num;
	}

	internal unsafe static std.am* axk(std.am* a, sbyte* _Ptr)
	{
		uint num;
		if (*(sbyte*)_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			sbyte* ptr = (sbyte*)_Ptr;
			do
			{
				nint num2 = 1;
				sbyte* ptr2 = ptr;
				ptr = (sbyte*)((nint)ptr2 + num2);
			}
			while (*(sbyte*)ptr != 0);
			num = (uint)(int)((nint)ptr - (nint)_Ptr);
		}
		// The length found above is passed on, so the three-argument overload never scans for the
		// terminator itself.
		return axk(a, _Ptr, num);
	}

	/// <summary>
	/// Same order as the std.am overload above: clear, call azt, then copy. Here the source length
	/// comes from scanning _Ptr for its zero byte.
	/// </summary>
	internal unsafe static std.am* ava(std.am* a, sbyte* _Ptr)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		azt(a, false, 0u);
		uint num;
		if (*(sbyte*)_Ptr == 0)
		{
			num = 0u;
		}
		else
		{
			sbyte* ptr = (sbyte*)_Ptr;
			do
			{
				nint num2 = 1;
				sbyte* ptr2 = ptr;
				ptr = (sbyte*)((nint)ptr2 + num2);
			}
			while (*(sbyte*)ptr != 0);
			num = (uint)(int)((nint)ptr - (nint)_Ptr);
		}
		axk(a, _Ptr, num);
		return a;
	}

	internal unsafe static std.error_category* axq(std.error_code* a)
	{
		// An error_code keeps its int value at offset 0 and its category address at offset 4.
		return (std.error_category*)(*(int*)((nint)a + 4));
	}

	internal unsafe static int axr(std.error_code* a)
	{
		return *(int*)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool axs(std.error_category* a, std.error_code* _Code, int _Errval)
	{
		// Both the category address and the value must match; the same value under another
		// category gives false.
		return (byte)(((nint)a == *(int*)((nint)_Code + 4) && *(int*)_Code == _Errval) ? 1 : 0) != 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool axt(std.error_category* a, std.error_category* _Right)
	{
		// Categories are compared by address only.
		return (byte)((a == _Right) ? 1 : 0) != 0;
	}

	internal unsafe static std.error_category* axu(std.error_condition* a)
	{
		return (std.error_category*)(*(int*)((nint)a + 4));
	}

	internal unsafe static int axv(std.error_condition* a)
	{
		return *(int*)a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool axw(std.error_condition* a, std.error_condition* _Right)
	{
		// Same rule as axs, applied to two conditions: category address first, then value.
		return (byte)(((*(int*)((nint)a + 4)) == *(int*)((nint)_Right + 4) && *(int*)a == *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static std.error_condition* axx(std.error_condition* a, int _Val, std.error_category* _Cat)
	{
		*(int*)a = _Val;
		*(int*)((nint)a + 4) = (int)_Cat;
		return a;
	}

	internal unsafe static std.error_condition* axy(std.error_category* a, std.error_condition* b, int _Errval)
	{
		*(int*)b = _Errval;
		*(int*)((nint)b + 4) = (int)a;
		return b;
	}

	internal unsafe static void aye(std.ios_base.failure* a)
	{
		// Passes the exception's base part to dgy; ayh and ayk do the same for their types.
		dgy((std.exception*)a);
	}

	internal unsafe static void ayh(std.system_error* a)
	{
		dgy((std.exception*)a);
	}

	internal unsafe static void ayk(std.runtime_error* a)
	{
		dgy((std.exception*)a);
	}

	[SpecialName]
	internal unsafe static std.bq* ayn(std.bq* a, std.bq* other)
	{
		return &*a;
	}

	internal unsafe static sbyte* ayq(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		sbyte* result;
		// The byte counterpart of awa: a zero count returns the destination unchanged.
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
		}
		return result;
	}

	internal unsafe static uint ays(std.bq* a)
	{
		return uint.MaxValue;
	}

	internal unsafe static uint ayt(std.bq* _Al)
	{
		return uint.MaxValue;
	}

	internal unsafe static uint ayu(std.br* a)
	{
		return uint.MaxValue;
	}

	internal unsafe static uint ayv(std.am* a)
	{
		// One below the byte allocator limit returned by ays–ayu.
		return 4294967294u;
	}

	internal unsafe static sbyte* ayw(uint _Count, sbyte* __unnamed001)
	{
		void* result = null;
		if (_Count != 0u)
		{
			// No scaling is needed for bytes, so any nonzero count goes to @new. A null result
			// still leads to dhc and a null return.
			if (_Count <= uint.MaxValue)
			{
				result = @new(_Count);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (sbyte*)result;
	}

	internal unsafe static sbyte* ayx(std.bq* a, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count <= uint.MaxValue)
			{
				result = @new(_Count);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (sbyte*)result;
	}

	internal unsafe static sbyte* ayy(std.br* a, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (_Count <= uint.MaxValue)
			{
				result = @new(_Count);
			}
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (sbyte*)result;
	}

	/// <summary>
	/// Placement form: it allocates nothing and returns the supplied address.
	/// </summary>
	internal unsafe static void* @new(uint __unnamed000, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Intentionally empty. It is the delete used in the finally blocks of awl/awm/awo/ayz/aza/azc,
	/// so those blocks never release memory.
	/// </summary>
	internal unsafe static void delete(void* memory, void* place)
	{
	}

	internal unsafe static void ayz(std.bq* a, sbyte** _Ptr, sbyte** _V0)
	{
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static void aza(std.bq* _Al, sbyte** _Ptr, sbyte** _V0)
	{
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	internal unsafe static sbyte** azb(sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void azc(std.br* a, sbyte** _Ptr, sbyte** _V0)
	{
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete((void*)_Ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Byte-string length, read from the same +16 slot as avx.
	/// </summary>
	internal unsafe static uint azg(std.am* a)
	{
		return (uint)(*(int*)((nint)a + 16));
	}

	internal unsafe static std.gu* azh(std.gu* a)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		return a;
	}

	internal unsafe static std.fj* azi(std.fj* a, std.bq* allocator)
	{
		*(int*)((nint)a + 16) = 0;
		*(int*)((nint)a + 20) = 0;
		return a;
	}

	internal unsafe static void azj(std.bq* a, sbyte** _Ptr)
	{
	}

	internal unsafe static void azk(std.bq* _Al, sbyte** _Ptr)
	{
	}

	internal unsafe static void azl(std.br* a, sbyte** _Ptr)
	{
	}

	/// <summary>
	/// The size argument is ignored; the pointer goes to the native single-argument delete.
	/// </summary>
	internal unsafe static void azn(std.bq* a, sbyte* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal unsafe static void azo(std.br* a, sbyte* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal unsafe static std.bq* ayn(std.bq* a)
	{
		return &*a;
	}

	internal unsafe static std.br* avd(std.br* a)
	{
		return &*a;
	}

	internal unsafe static std.br* azp(std.fj* a, std.br* b)
	{
		return &*b;
	}

	internal unsafe static void azq(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	internal unsafe static sbyte* azr(sbyte* _Val)
	{
		return _Val;
	}

	internal unsafe static void azu(std.am* a)
	{
		azt(a, true, 0u);
	}

	/// <summary>
	/// Elapsed milliseconds within a day. If either stamp is uint.MaxValue the time is invalid and
	/// the result is 0.
	/// </summary>
	internal static uint azv(uint startTimestamp, uint stopTimestamp)
	{
		if (startTimestamp == uint.MaxValue)
		{
			return 0u;
		}
		if (stopTimestamp == uint.MaxValue)
		{
			return 0u;
		}
		uint result;
		if (stopTimestamp >= startTimestamp)
		{
			result = stopTimestamp - startTimestamp;
		}
		else
		{
			// A stop earlier than start is taken to have crossed midnight. For example, start
			// 86399000 and stop 500 gives a uint result that wraps and then lands on 1500 after
			// adding 86400000.
			result = stopTimestamp - startTimestamp + 86400000u;
		}
		return result;
	}

	internal unsafe static void azw(norrira.decoder.MobileIdStatus* a)
	{
		// Each of the four sub-blocks has a flag byte and an int before it. If bit 4 of the flag
		// is clear, bits 4 and 2 are set (| 6). The int is zeroed either way. bav initialises
		// these flags to 4, so after a fresh bav the flags stay at 4.
		byte result = *(byte*)((nint)a + 40);
		if ((byte)(result & 4) == 0)
		{
			*(sbyte*)((nint)a + 40) = (sbyte)(result | 6);
		}
		*(int*)((nint)a + 36) = 0;
		// The second block starts at 44, with its int at +20 and its flag at +24.
		byte b = *(byte*)((nint)a + 44 + 24);
		if ((byte)(b & 4) == 0)
		{
			*(sbyte*)((nint)a + 44 + 24) = (sbyte)(b | 6);
		}
		*(int*)((nint)a + 44 + 20) = 0;
		// The third block starts at 72, with its int at +256 and its flag at +260.
		byte b2 = *(byte*)((nint)a + 72 + 260);
		if ((byte)(b2 & 4) == 0)
		{
			*(sbyte*)((nint)a + 72 + 260) = (sbyte)(b2 | 6);
		}
		*(int*)((nint)a + 72 + 256) = 0;
		// The fourth block starts at 336, with its int at +16 and its flag at +20. The byte at 360
		// is then set to 1.
		byte b3 = *(byte*)((nint)a + 336 + 20);
		if ((byte)(b3 & 4) == 0)
		{
			*(sbyte*)((nint)a + 336 + 20) = (sbyte)(b3 | 6);
		}
		*(int*)((nint)a + 336 + 16) = 0;
		*(sbyte*)((nint)a + 360) = 1;
	}

	internal unsafe static void azx(norrira.decoder.MobileIdStatus* a)
	{
		// Visits the same four block starts as azw (0, 44, 72, 336), passing each to its own
		// helper.
		bbc((NORRIRA.Empsl.Runtime.he*)a);
		bbf((NORRIRA.Empsl.Runtime.hf*)((nint)a + (nint)11 * (nint)4));
		bbi((NORRIRA.Empsl.Runtime.hg*)((nint)a + (nint)18 * (nint)4));
		bbl((NORRIRA.Empsl.Runtime.hh*)((nint)a + (nint)84 * (nint)4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool azy(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
	{
		uint num;
		// Uses the same day-wrapping difference as azv, written inline. An invalid stamp gives 0,
		// so the check passes whenever the window is above 0.
		if (lastValidTime_ms == uint.MaxValue)
		{
			num = 0u;
		}
		else if (newTime_ms == uint.MaxValue)
		{
			num = 0u;
		}
		else
		{
			uint result;
			if (newTime_ms >= lastValidTime_ms)
			{
				result = newTime_ms - lastValidTime_ms;
			}
			else
			{
				result = newTime_ms - lastValidTime_ms + 86400000u;
			}
			num = result;
		}
		// Strictly below the window counts as valid. Last 1000, new 3500 and window 3000 give
		// 2500, which is true.
		return (byte)((num < validTimeDifference_ms) ? 1 : 0) != 0;
	}

	internal unsafe static void azz(norrira.decoder.TimePosStatus* a)
	{
		// The GPS block is at 0, and the two hd fields are at 88 and 96 (24*4). baa walks the same
		// offsets with the counterpart helpers.
		bab((norrira.decoder.GpsData*)a);
		bbx((NORRIRA.Empsl.Runtime.hd*)((nint)a + 88));
		bbx((NORRIRA.Empsl.Runtime.hd*)((nint)a + (nint)24 * (nint)4));
	}

	internal unsafe static void baa(norrira.decoder.TimePosStatus* a)
	{
		bac((norrira.decoder.GpsData*)a);
		bbv((NORRIRA.Empsl.Runtime.hd*)((nint)a + 88));
		bbv((NORRIRA.Empsl.Runtime.hd*)((nint)a + (nint)24 * (nint)4));
	}

	internal unsafe static void bab(norrira.decoder.GpsData* a)
	{
		// Five hb blocks on a 16-byte stride (0–64), then the hc block at 80.
		bbq((NORRIRA.Empsl.Runtime.hb*)a);
		bbq((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)4 * (nint)4));
		bbq((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)8 * (nint)4));
		bbq((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)12 * (nint)4));
		bbq((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)16 * (nint)4));
		bbt((NORRIRA.Empsl.Runtime.hc*)((nint)a + 80));
	}

	internal unsafe static void bac(norrira.decoder.GpsData* a)
	{
		bbo((NORRIRA.Empsl.Runtime.hb*)a);
		bbo((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)4 * (nint)4));
		bbo((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)8 * (nint)4));
		bbo((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)12 * (nint)4));
		bbo((NORRIRA.Empsl.Runtime.hb*)((nint)a + (nint)16 * (nint)4));
		bbs((NORRIRA.Empsl.Runtime.hc*)((nint)a + 80));
	}

	internal unsafe static norrira.decoder.SpeechStatus* bad(norrira.decoder.SpeechStatus* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((nint)a + 1) = 4;
		*(sbyte*)((nint)a + 2) = 0;
		*(sbyte*)((nint)a + 2 + 1) = 4;
		*(float*)((nint)a + 4) = 0f;
		*(sbyte*)((nint)a + 4 + (nint)4 * (nint)1) = 4;
		*(sbyte*)((nint)a + 12) = 0;
		*(sbyte*)((nint)a + 12 + 1) = 4;
		*(int*)((nint)a + (nint)(16 + 20) * (nint)1) = 0;
		*(sbyte*)((nint)a + (nint)(16 + 24) * (nint)1) = 4;
		*(int*)((nint)a + (nint)(44 + 20) * (nint)1) = 0;
		*(sbyte*)((nint)a + (nint)(44 + 24) * (nint)1) = 4;
		// bae then runs over the freshly set values. Because every flag already has bit 4 set, it
		// only re-zeroes the ints at 36 and 64.
		bae(a);
		return a;
	}

	internal unsafe static void bae(norrira.decoder.SpeechStatus* a)
	{
		// The per-field helpers handle offsets 0, 2, 4 and 12. The blocks at 16 and 44 get the
		// same flag-and-zero treatment as in azw, with the int at +20 and the flag at +24.
		bca((NORRIRA.Empsl.Runtime.at*)a);
		bcc((NORRIRA.Empsl.Runtime.ar*)((nint)a + (nint)1 * (nint)2));
		bce((NORRIRA.Empsl.Runtime.au*)((nint)a + (nint)4 * (nint)1));
		bca((NORRIRA.Empsl.Runtime.at*)((nint)a + 12));
		byte result = *(byte*)((nint)a + (nint)(16 + 24) * (nint)1);
		if ((byte)(result & 4) == 0)
		{
			*(sbyte*)((nint)a + (nint)(16 + 24) * (nint)1) = (sbyte)(result | 6);
		}
		*(int*)((nint)a + (nint)(16 + 20) * (nint)1) = 0;
		byte b = *(byte*)((nint)a + (nint)(44 + 24) * (nint)1);
		if ((byte)(b & 4) == 0)
		{
			*(sbyte*)((nint)a + (nint)(44 + 24) * (nint)1) = (sbyte)(b | 6);
		}
		*(int*)((nint)a + (nint)(44 + 20) * (nint)1) = 0;
	}

	internal unsafe static norrira.decoder.PLMNDescriptionData* baf(norrira.decoder.PLMNDescriptionData* a)
	{
		*(short*)a = 0;
		*(short*)((nint)a + 2) = 0;
		return a;
	}

	internal unsafe static norrira.decoder.UmtsStatus_PdpContext_QoS* bag(norrira.decoder.UmtsStatus_PdpContext_QoS* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((nint)a + 1) = 0;
		*(sbyte*)((nint)a + 2) = 0;
		*(sbyte*)((nint)a + 3) = 0;
		*(sbyte*)((nint)a + 4) = 0;
		return a;
	}

	internal unsafe static norrira.decoder.UmtsStatus_PdpContext_IPv4Address* bah(norrira.decoder.UmtsStatus_PdpContext_IPv4Address* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((nint)a + 1) = 0;
		*(sbyte*)((nint)a + 2) = 0;
		*(sbyte*)((nint)a + 3) = 0;
		return a;
	}

	internal unsafe static norrira.decoder.UmtsStatus_PdpContext_IPv6Address* bai(norrira.decoder.UmtsStatus_PdpContext_IPv6Address* a)
	{
		*(short*)a = 0;
		*(short*)((nint)a + 2) = 0;
		*(short*)((nint)a + 4) = 0;
		*(short*)((nint)a + 6) = 0;
		*(short*)((nint)a + 8) = 0;
		*(short*)((nint)a + 10) = 0;
		*(short*)((nint)a + 12) = 0;
		*(short*)((nint)a + 14) = 0;
		return a;
	}

	internal unsafe static norrira.decoder.UmtsStatus_PdpContext* baj(norrira.decoder.UmtsStatus_PdpContext* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((nint)a + 1) = 0;
		*(sbyte*)((nint)a + 2) = 0;
		*(sbyte*)((nint)a + 3) = 0;
		*(sbyte*)((nint)a + 4) = 0;
		*(sbyte*)((nint)a + 17) = 4;
		*(sbyte*)((nint)a + 18) = 0;
		*(sbyte*)((nint)a + 18 + 1) = 0;
		*(sbyte*)((nint)a + 18 + 2) = 0;
		*(sbyte*)((nint)a + 18 + 3) = 0;
		*(sbyte*)((nint)a + 18 + 4) = 4;
		// The pointer is typed as the whole context but addresses the IPv6 field at offset 24. Its
		// flag byte follows 16 bytes later, at 40.
		norrira.decoder.UmtsStatus_PdpContext* ptr = (norrira.decoder.UmtsStatus_PdpContext*)((nint)a + (nint)6 * (nint)4);
		bai((norrira.decoder.UmtsStatus_PdpContext_IPv6Address*)ptr);
		*(sbyte*)((nint)ptr + (nint)4 * (nint)4) = 4;
		*(sbyte*)((nint)a + 42) = 0;
		*(sbyte*)((nint)a + 42 + 1) = 4;
		*(sbyte*)((nint)a + 44) = 0;
		*(sbyte*)((nint)a + 44 + 1) = 4;
		*(sbyte*)((nint)a + 46) = 0;
		*(sbyte*)((nint)a + 46 + 1) = 4;
		// csr runs only after every field and flag has been given its default.
		csr(a);
		return a;
	}

	internal unsafe static void bak(CommonDecoderStatus* a)
	{
		// The mobile-id part is at 0, the time/position part at 368 (azz's steps inlined) and the
		// shared UMTS part at 472. bal mirrors this with the counterpart helpers.
		azw((norrira.decoder.MobileIdStatus*)a);
		CommonDecoderStatus* timePos = (CommonDecoderStatus*)((nint)a + 368);
		bab((norrira.decoder.GpsData*)timePos);
		bbx((NORRIRA.Empsl.Runtime.hd*)((nint)timePos + 88));
		bbx((NORRIRA.Empsl.Runtime.hd*)((nint)timePos + 96));
		csw((norrira.decoder.UmtsSharedStatus*)((nint)a + 472));
	}

	internal unsafe static void bal(CommonDecoderStatus* a)
	{
		azx((norrira.decoder.MobileIdStatus*)a);
		CommonDecoderStatus* timePos = (CommonDecoderStatus*)((nint)a + 368);
		bac((norrira.decoder.GpsData*)timePos);
		bbv((NORRIRA.Empsl.Runtime.hd*)((nint)timePos + 88));
		bbv((NORRIRA.Empsl.Runtime.hd*)((nint)timePos + 96));
		csx((norrira.decoder.UmtsSharedStatus*)((nint)a + 472));
	}

	internal unsafe static void bar(norrira.mtr.decoder.NeighborItem* a)
	{
		// The name string is embedded at offset 16 of the neighbour item.
		NORRIRA.Empsl.Runtime.aq* name = (NORRIRA.Empsl.Runtime.aq*)((nint)a + 16);
		azt((std.am*)name, true, 0u);
	}

	internal unsafe static CommonDecoderStatus* bat(CommonDecoderStatus* a)
	{
		// Sets up the same three parts at 0, 368 and 472 that bak and bal later walk.
		bav((norrira.decoder.MobileIdStatus*)a);
		baw((norrira.decoder.TimePosStatus*)((nint)a + 368));
		bax((norrira.decoder.UmtsSharedStatus*)((nint)a + 472));
		return a;
	}

	/// <summary>
	/// Every int slot that azw resets starts at 0 with its flag at 4.
	/// </summary>
	internal unsafe static norrira.decoder.MobileIdStatus* bav(norrira.decoder.MobileIdStatus* a)
	{
		*(int*)((nint)a + 36) = 0;
		*(sbyte*)((nint)a + 40) = 4;
		*(int*)((nint)a + (nint)(44 + 20) * (nint)1) = 0;
		*(sbyte*)((nint)a + (nint)(44 + 24) * (nint)1) = 4;
		*(int*)((nint)a + (nint)(72 + 256) * (nint)1) = 0;
		*(sbyte*)((nint)a + (nint)(72 + 260) * (nint)1) = 4;
		*(int*)((nint)a + (nint)(336 + 16) * (nint)1) = 0;
		*(sbyte*)((nint)a + (nint)(336 + 20) * (nint)1) = 4;
		return a;
	}

	internal unsafe static norrira.decoder.TimePosStatus* baw(norrira.decoder.TimePosStatus* a)
	{
		// After the GPS part, the two trailing slots at 88 and 96 each get an int of 0 followed by
		// a flag of 4.
		bay((norrira.decoder.GpsData*)a);
		*(int*)((nint)a + 88) = 0;
		*(sbyte*)((nint)a + 88 + 4) = 4;
		*(int*)((nint)a + 96) = 0;
		*(sbyte*)((nint)a + 96 + 4) = 4;
		return a;
	}
}
