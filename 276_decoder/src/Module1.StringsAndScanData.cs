/*
 * Provides pointer-level helpers over fixed-layout native structures: value-plus-flag scalars,
 * fixed-capacity scan lists, spectrum readings taken from a ScanStatus block, and pieces of native
 * string, string-buffer, allocator and stream-position support. Each scalar is a value followed by
 * a flag byte. Init helpers write zero with flag 4, and every IsValid check treats bit 4 of that
 * flag as not valid. List accessors check an index against a stored count and the list's flag, and
 * return a fixed fallback slot instead of failing. The three spectrum getters share the point
 * count at status+170364 and the flag at status+170368, and fill caller-provided result storage,
 * which they also return.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Microsoft.VisualC;
using Microsoft.VisualC.StlClr;
using Microsoft.VisualC.StlClr.Generic;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Domain.Wimax;
using NORRIRA.Empsl.Runtime;
using norrira.wimax.decoder;

internal partial class Module1
{
	/// <summary>
	/// Leaves result at zero with flag 4 unless ieArgument is 1-based and within the point count at
	/// status+170364; result is returned so calls can be chained.
	/// </summary>
	internal static unsafe bg* GetSpectrumRssi(ScanStatus* status, bg* result, uint ieArgument)
	{
		*(float*)result = 0f;
		*((byte*)result + 4) = 4;
		if (ieArgument > 0u && ieArgument <= *(uint*)((byte*)status + 170364))
		{
			uint index = ieArgument - 1u;
			byte* list = (byte*)status + 158360;
			SpectrumScanData* data;
			// The list at status+158360 has the layout GetSpectrumScanData reads: 4-byte entries,
			// count at +12004 and flag at +12008. An index past the list's own count, or a list
			// whose flag has bit 4, falls back to the slot at +12000.
			if (index < *(uint*)(list + 12004) && (*(list + 12008) & 4) == 0)
			{
				// ieArgument 3 reads the entry at list+8. Its short is in hundredths, so a stored
				// -7250 yields -72.5. The result flag is copied from status+170368, not from the
				// entry.
				data = (SpectrumScanData*)(list + index * 4u);
			}
			else
			{
				data = (SpectrumScanData*)(list + 12000);
			}
			*(float*)result = (float)(*(short*)data / 100d);
			*((byte*)result + 4) = *((byte*)status + 170368);
		}
		return result;
	}

	/// <summary>
	/// Copies the count at status+170364 into a 16-bit value, keeping only its low 16 bits,
	/// together with the flag from status+170368. If that flag has bit 4 set, the result stays zero
	/// with flag 4.
	/// </summary>
	internal static unsafe bf* GetSpectrumPointCount(ScanStatus* status, bf* result)
	{
		*(short*)result = 0;
		*((byte*)result + 2) = 4;
		byte flags = *((byte*)status + 170368);
		if ((flags & 4) == 0)
		{
			*(short*)result = (short)*(int*)((byte*)status + 170364);
			*((byte*)result + 2) = flags;
		}
		return result;
	}

	internal static unsafe ba* GetSpectrumFrequency(ScanStatus* status, ba* result, uint ieArgument)
	{
		*(double*)result = 0d;
		*((byte*)result + 8) = 4;
		uint count = *(uint*)((byte*)status + 170364);
		// Needs at least one point, bit 4 clear in both flag bytes at +158344 and +158352, and
		// ieArgument within 1..count. Otherwise the zero/flag-4 default is returned.
		if (count > 0u && (*((byte*)status + 158352) & 4) == 0 && (*((byte*)status + 158344) & 4) == 0 && ieArgument > 0u && ieArgument <= count)
		{
			// Frequency is the start (uint at +158340) plus the step (int at +158348) times
			// ieArgument-1, summed as float and divided by 1000. Start 2300000, step 5000 and
			// ieArgument 4 give 2300000 + 15000 = 2315000, returned as 2315.0.
			uint offset = (uint)(*(int*)((byte*)status + 158348) * (int)(ieArgument - 1u));
			uint start = *(uint*)((byte*)status + 158340);
			float frequency = (float)((double)(float)offset + (double)(float)start);
			*(double*)result = frequency / 1000d;
			*((byte*)result + 8) = *((byte*)status + 170368);
		}
		return result;
	}

	/// <summary>
	/// Zeroes the words at +16 and +20 first, then runs aqh(target, false, 0u), then all copies
	/// from _Right starting at position 0 with uint.MaxValue as the count limit.
	/// </summary>
	internal static unsafe std.aw* ConstructString(std.aw* target, std.aw* _Right)
	{
		*(int*)((byte*)target + 16) = 0;
		*(int*)((byte*)target + 20) = 0;
		aqh(target, false, 0u);
		all(target, _Right, 0u, uint.MaxValue);
		return target;
	}

	/// <summary>
	/// Steps back one position from the pointer cjb returns and places _Meta there. Fails with -1
	/// when that pointer is null or not above the one cii returns.
	/// </summary>
	internal static unsafe int StringBufPutBackFail(std.cb* stringBuffer, int _Meta)
	{
		std.ch* buffer = (std.ch*)stringBuffer;
		if (cjb(buffer) != null && cjb(buffer) > cii(buffer))
		{
			if (_Meta != -1)
			{
				sbyte* previous = cjb(buffer) - 1;
				// A character that differs from the byte already at the previous position is
				// refused when bit 2 of the mode word at +60 is set. An equal character, or -1, is
				// allowed.
				if ((sbyte)_Meta != *previous && (*(int*)((byte*)stringBuffer + 60) & 2) != 0)
				{
					return -1;
				}
			}
			// ciw(buffer, -1) steps back one position. The byte is overwritten only for a real
			// character, so putting back -1 just rewinds.
			ciw(buffer, -1);
			if (_Meta != -1)
			{
				*cjb(buffer) = (sbyte)_Meta;
			}
			int result;
			// -1 is reported as 0 so that a successful put-back is not read as failure: _Meta 65
			// returns 65, while _Meta -1 returns 0.
			if (_Meta == -1)
			{
				result = 0;
			}
			else
			{
				result = _Meta;
			}
			return result;
		}
		return -1;
	}

	/// <summary>
	/// Returns the byte at cjb's position without advancing, or -1 when nothing more can be read.
	/// </summary>
	internal static unsafe int StringBufUnderflow(std.cb* stringBuffer)
	{
		std.ch* buffer = (std.ch*)stringBuffer;
		if (cjb(buffer) == null)
		{
			return -1;
		}
		if (cjb(buffer) < cik(buffer))
		{
			// The cast through byte keeps results in 0..255, so a stored -1 returns 255 and never
			// matches the -1 failure value.
			return (byte)*cjb(buffer);
		}
		// Only when bit 4 of the mode word is clear and cix is non-null can the high-water pointer
		// at +56 extend the readable range.
		if ((*(int*)((byte*)stringBuffer + 60) & 4) == 0 && cix(buffer) != null)
		{
			sbyte** seekHigh = (sbyte**)((byte*)stringBuffer + 56);
			if (cix(buffer) > cjb(buffer) || !(*seekHigh <= cjb(buffer)))
			{
				// +56 is raised to cix if it is lower. Then cil resets the range from cii to +56,
				// keeping cjb's position, so the readable end is the larger of the two pointers.
				if (!(*seekHigh >= cix(buffer)))
				{
					*seekHigh = cix(buffer);
				}
				cil(buffer, cii(buffer), cjb(buffer), *seekHigh);
				return (byte)*cjb(buffer);
			}
		}
		return -1;
	}

	internal static unsafe std.aw* ConstructString(std.aw* target, sbyte* _Ptr, uint _Count)
	{
		*(int*)((byte*)target + 16) = 0;
		*(int*)((byte*)target + 20) = 0;
		aqh(target, false, 0u);
		all(target, _Ptr, _Count);
		return target;
	}

	/// <summary>
	/// Allocator helpers of these types hold no state: select, copy, assign and init overloads
	/// return one of their arguments unchanged.
	/// </summary>
	internal static unsafe std.ce* SelectAllocator(std.ce* allocator, std.ce* result)
	{
		return result;
	}

	/// <summary>
	/// Same sequence as ConstructString, using amx and amd. +16 is the length GetWideStringLength
	/// reads, and +20 is the word SetWideStringLength tests against 8.
	/// </summary>
	internal static unsafe std.bq* ConstructWideString(std.bq* target, std.bq* _Right)
	{
		*(int*)((byte*)target + 16) = 0;
		*(int*)((byte*)target + 20) = 0;
		amx(target, false, 0u);
		amd(target, _Right, 0u, uint.MaxValue);
		return target;
	}

	/// <summary>
	/// Adds the 64-bit values at offsets 0 and 8. For a position set by InitStreamPosition(p, 100),
	/// the second value is 0, so the result is 100.
	/// </summary>
	internal static unsafe long StreamPositionToOffset(std.cc* position)
	{
		return *(long*)((byte*)position + 8) + *(long*)position;
	}

	/// <summary>
	/// The buffer cii returns is deleted only when bit 1 of the mode word is set. Afterwards all
	/// pointers and +56 are cleared and bit 1 is removed with &amp; -2, so a second call deletes
	/// nothing.
	/// </summary>
	internal static unsafe void StringBufTidy(std.cb* stringBuffer)
	{
		std.ch* buffer = (std.ch*)stringBuffer;
		if ((*(int*)((byte*)stringBuffer + 60) & 1) != 0)
		{
			delete((void*)cii(buffer));
		}
		cil(buffer, null, null, null);
		cin(buffer, null, null);
		*(int*)((byte*)stringBuffer + 56) = 0;
		*(int*)((byte*)stringBuffer + 60) = *(int*)((byte*)stringBuffer + 60) & -2;
	}

	internal static unsafe std.ce* CopyAllocator(std.ce* allocator, std.cd* _Right)
	{
		return allocator;
	}

	internal static unsafe std.cd* CopyAllocator(std.cd* allocator, std.cd* _Al)
	{
		return allocator;
	}

	internal static unsafe std.da* SelectAllocator(std.da* allocator, std.da* result)
	{
		return result;
	}

	/// <summary>
	/// Maps mode bits to state bits: a clear 1 gives 4, a clear 2 gives 2, an 8 stays 8, and a 4
	/// becomes 16. Mode 0 gives 6, mode 1 gives 2, mode 3 gives 0, and mode 9 gives 10.
	/// </summary>
	internal static unsafe int StringBufGetState(std.cb* stringBuffer, int _Mode)
	{
		int state = 0;
		if ((_Mode & 1) == 0)
		{
			state = 4;
		}
		if ((_Mode & 2) == 0)
		{
			state = state | 2;
		}
		if ((_Mode & 8) != 0)
		{
			state = state | 8;
		}
		if ((_Mode & 4) != 0)
		{
			state = state | 16;
		}
		return state;
	}

	internal static unsafe std.cd* SelectAllocator(std.cd* allocator, std.cd* result)
	{
		return result;
	}

	internal static unsafe std.da* CopyAllocator(std.da* allocator, std.de* _Right)
	{
		return allocator;
	}

	internal static unsafe std.de* CopyAllocator(std.de* allocator, std.de* _Al)
	{
		return allocator;
	}

	internal static unsafe std.de* SelectAllocator(std.de* allocator, std.de* result)
	{
		return result;
	}

	/// <summary>
	/// Scalar helpers share one layout: the value, then its flag byte right after it, at offset 8
	/// for double, 4 for int, uint and float, 2 for the 16-bit types, and 1 for byte.
	/// </summary>
	internal static unsafe ba* InitDouble(ba* item)
	{
		*(double*)item = 0d;
		*((byte*)item + 8) = 4;
		return item;
	}

	/// <summary>
	/// Setters taking flags store them exactly as given, so passing a flag with bit 4 makes the
	/// value read as not valid.
	/// </summary>
	internal static unsafe void SetDouble(ba* item, double value, byte flags)
	{
		*(double*)item = value;
		*((byte*)item + 8) = flags;
	}

	internal static unsafe double GetDouble(ba* item)
	{
		return *(double*)item;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsDoubleValid(ba* item)
	{
		return (*((byte*)item + 8) & 4) == 0;
	}

	internal static unsafe bb* InitShort(bb* item)
	{
		*(short*)item = 0;
		*((byte*)item + 2) = 4;
		return item;
	}

	internal static unsafe short GetShort(bb* item)
	{
		return *(short*)item;
	}

	internal static unsafe bc* InitInt(bc* item)
	{
		*(int*)item = 0;
		*((byte*)item + 4) = 4;
		return item;
	}

	internal static unsafe void SetInt(bc* item, int value, byte flags)
	{
		*(int*)item = value;
		*((byte*)item + 4) = flags;
	}

	internal static unsafe int GetInt(bc* item)
	{
		return *(int*)item;
	}

	internal static unsafe byte GetIntFlags(bc* item)
	{
		return *((byte*)item + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsIntValid(bc* item)
	{
		return (*((byte*)item + 4) & 4) == 0;
	}

	internal static unsafe bf* InitUShort(bf* item)
	{
		*(short*)item = 0;
		*((byte*)item + 2) = 4;
		return item;
	}

	internal static unsafe void SetUShort(bf* item, ushort value, byte flags)
	{
		*(ushort*)item = value;
		*((byte*)item + 2) = flags;
	}

	/// <summary>
	/// The two-argument setters write flag 2, which has bit 4 clear, so the value reads as valid
	/// afterwards.
	/// </summary>
	internal static unsafe void SetUShort(bf* item, ushort value)
	{
		*(ushort*)item = value;
		*((byte*)item + 2) = 2;
	}

	internal static unsafe ushort GetUShort(bf* item)
	{
		return *(ushort*)item;
	}

	internal static unsafe byte GetUShortFlags(bf* item)
	{
		return *((byte*)item + 2);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUShortValid(bf* item)
	{
		return (*((byte*)item + 2) & 4) == 0;
	}

	internal static unsafe be* InitByte(be* item)
	{
		*(byte*)item = 0;
		*((byte*)item + 1) = 4;
		return item;
	}

	internal static unsafe void SetByte(be* item, byte value, byte flags)
	{
		*(byte*)item = value;
		*((byte*)item + 1) = flags;
	}

	internal static unsafe void SetByte(be* item, byte value)
	{
		*(byte*)item = value;
		*((byte*)item + 1) = 2;
	}

	internal static unsafe byte GetByte(be* item)
	{
		return *(byte*)item;
	}

	internal static unsafe byte GetByteFlags(be* item)
	{
		return *((byte*)item + 1);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsByteValid(be* item)
	{
		return (*((byte*)item + 1) & 4) == 0;
	}

	internal static unsafe bg* InitFloat(bg* item)
	{
		*(float*)item = 0f;
		*((byte*)item + 4) = 4;
		return item;
	}

	internal static unsafe void SetFloat(bg* item, float value, byte flags)
	{
		*(float*)item = value;
		*((byte*)item + 4) = flags;
	}

	internal static unsafe float GetFloat(bg* item)
	{
		return *(float*)item;
	}

	internal static unsafe byte GetFloatFlags(bg* item)
	{
		return *((byte*)item + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFloatValid(bg* item)
	{
		return (*((byte*)item + 4) & 4) == 0;
	}

	/// <summary>
	/// Initialises 1500 entries of 28 bytes (42000 bytes) with InitRssiScanData, then sets count 0
	/// and flag 4. Until both are changed, GetRssiScanData returns the fallback slot.
	/// </summary>
	internal static unsafe dq* InitRssiScanList(dq* list)
	{
		byte* item = (byte*)list;
		for (int i = 0; i < 1500; i++)
		{
			InitRssiScanData((RssiScanData*)item);
			item += 28;
		}
		*(int*)((byte*)list + 42000) = 0;
		*((byte*)list + 42004) = 4;
		return list;
	}

	internal static unsafe byte GetRssiScanListFlags(dq* list)
	{
		return *((byte*)list + 42004);
	}

	internal static unsafe uint GetRssiScanCount(dq* list)
	{
		return *(uint*)((byte*)list + 42000);
	}

	internal static unsafe RssiScanData* GetRssiScanData(dq* list, uint index)
	{
		if (index < *(uint*)((byte*)list + 42000) && (*((byte*)list + 42004) & 4) == 0)
		{
			return (RssiScanData*)((byte*)list + index * 28u);
		}
		// The fallback at 41972 is 42000-28, which is the slot for index 1499.
		return (RssiScanData*)((byte*)list + 41972);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsRssiScanListValid(dq* list)
	{
		return (*((byte*)list + 42004) & 4) == 0;
	}

	internal static unsafe bh* InitUInt(bh* item)
	{
		*(int*)item = 0;
		*((byte*)item + 4) = 4;
		return item;
	}

	internal static unsafe void SetUInt(bh* item, uint value, byte flags)
	{
		*(uint*)item = value;
		*((byte*)item + 4) = flags;
	}

	internal static unsafe uint GetUInt(bh* item)
	{
		return *(uint*)item;
	}

	internal static unsafe byte GetUIntFlags(bh* item)
	{
		return *((byte*)item + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsUIntValid(bh* item)
	{
		return (*((byte*)item + 4) & 4) == 0;
	}

	/// <summary>
	/// Lays out three float/flag pairs at 0, 8 and 16, then the count at 24 and the list flag at
	/// 28. Everything starts as zero with flag 4.
	/// </summary>
	internal static unsafe dr* InitFloatList(dr* list)
	{
		*(float*)list = 0f;
		*((byte*)list + 4) = 4;
		*(float*)((byte*)list + 8) = 0f;
		*((byte*)list + 12) = 4;
		*(float*)((byte*)list + 16) = 0f;
		*((byte*)list + 20) = 4;
		*(int*)((byte*)list + 24) = 0;
		*((byte*)list + 28) = 4;
		return list;
	}

	internal static unsafe uint GetFloatListCount(dr* list)
	{
		return *(uint*)((byte*)list + 24);
	}

	internal static unsafe bg* GetFloatListItem(dr* list, uint index)
	{
		if (index < *(uint*)((byte*)list + 24) && (*((byte*)list + 28) & 4) == 0)
		{
			// Items are 8 bytes apart, so index 1 is at +8. An out-of-range index or an invalid
			// list yields the pair at +16.
			return (bg*)((byte*)list + index * 8u);
		}
		return (bg*)((byte*)list + 16);
	}

	/// <summary>
	/// 1500 entries of 72 bytes fill 108000 bytes, and afy initialises each entry. The count and
	/// flag follow directly after the entries.
	/// </summary>
	internal static unsafe ds* InitChannelScanList(ds* list)
	{
		byte* item = (byte*)list;
		for (int i = 0; i < 1500; i++)
		{
			afy((ChannelScanData*)item);
			item += 72;
		}
		*(int*)((byte*)list + 108000) = 0;
		*((byte*)list + 108004) = 4;
		return list;
	}

	internal static unsafe uint GetChannelScanCount(ds* list)
	{
		return *(uint*)((byte*)list + 108000);
	}

	internal static unsafe ChannelScanData* GetChannelScanData(ds* list, uint index)
	{
		if (index < *(uint*)((byte*)list + 108000) && (*((byte*)list + 108004) & 4) == 0)
		{
			return (ChannelScanData*)((byte*)list + index * 72u);
		}
		// The fallback at 107928 is 108000-72, which is the slot for index 1499.
		return (ChannelScanData*)((byte*)list + 107928);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsChannelScanListValid(ds* list)
	{
		return (*((byte*)list + 108004) & 4) == 0;
	}

	/// <summary>
	/// 100 entries of 76 bytes fill 7600 bytes. The fallback at 7524 is 7600-76, which is the slot
	/// for index 99.
	/// </summary>
	internal static unsafe dt* InitPreambleScanList(dt* list)
	{
		byte* item = (byte*)list;
		for (int i = 0; i < 100; i++)
		{
			InitPreambleScanData((PreambleScanData*)item);
			item += 76;
		}
		*(int*)((byte*)list + 7600) = 0;
		*((byte*)list + 7604) = 4;
		return list;
	}

	internal static unsafe uint GetPreambleScanCount(dt* list)
	{
		return *(uint*)((byte*)list + 7600);
	}

	internal static unsafe PreambleScanData* GetPreambleScanData(dt* list, uint index)
	{
		if (index < *(uint*)((byte*)list + 7600) && (*((byte*)list + 7604) & 4) == 0)
		{
			return (PreambleScanData*)((byte*)list + index * 76u);
		}
		return (PreambleScanData*)((byte*)list + 7524);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPreambleScanListValid(dt* list)
	{
		return (*((byte*)list + 7604) & 4) == 0;
	}

	/// <summary>
	/// The loop runs 3001 times (i from 0 to 3000 inclusive) over 4-byte entries up to +12003. This
	/// also initialises the fallback slot at +12000 before the count at +12004 is written.
	/// </summary>
	internal static unsafe du* InitSpectrumScanList(du* list)
	{
		byte* item = (byte*)list;
		for (int i = 0; i <= 3000; i++)
		{
			*(short*)item = 0;
			*(item + 2) = 4;
			item += 4;
		}
		*(int*)((byte*)list + 12004) = 0;
		*((byte*)list + 12008) = 4;
		return list;
	}

	internal static unsafe byte GetSpectrumScanListFlags(du* list)
	{
		return *((byte*)list + 12008);
	}

	internal static unsafe uint GetSpectrumScanCount(du* list)
	{
		return *(uint*)((byte*)list + 12004);
	}

	internal static unsafe SpectrumScanData* GetSpectrumScanData(du* list, uint index)
	{
		if (index < *(uint*)((byte*)list + 12004) && (*((byte*)list + 12008) & 4) == 0)
		{
			return (SpectrumScanData*)((byte*)list + index * 4u);
		}
		return (SpectrumScanData*)((byte*)list + 12000);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsSpectrumScanListValid(du* list)
	{
		return (*((byte*)list + 12008) & 4) == 0;
	}

	/// <summary>
	/// The byte is reinterpreted as sbyte before aja, so 200 is passed as -56.
	/// </summary>
	internal static unsafe std.bi* WriteByte(std.bi* _Ostr, byte _Ch)
	{
		return aja(_Ostr, (sbyte)_Ch);
	}

	/// <summary>
	/// Layout of RssiScanData: short at 0, byte at 4, floats at 8 and 16, and byte at 24, each
	/// followed by its flag. This matches the 28-byte stride InitRssiScanList uses.
	/// </summary>
	internal static unsafe RssiScanData* InitRssiScanData(RssiScanData* data)
	{
		byte* item = (byte*)data;
		*(short*)item = 0;
		*(item + 2) = 4;
		*(item + 4) = 0;
		*(item + 5) = 4;
		*(float*)(item + 8) = 0f;
		*(item + 12) = 4;
		*(float*)(item + 16) = 0f;
		*(item + 20) = 4;
		*(item + 24) = 0;
		*(item + 25) = 4;
		return data;
	}

	/// <summary>
	/// Sets thirteen value/flag pairs across the 76 bytes that InitPreambleScanList steps over.
	/// Every pair starts as zero with flag 4.
	/// </summary>
	internal static unsafe PreambleScanData* InitPreambleScanData(PreambleScanData* data)
	{
		byte* item = (byte*)data;
		*item = 0;
		*(item + 1) = 4;
		*(short*)(item + 2) = 0;
		*(item + 4) = 4;
		*(item + 6) = 0;
		*(item + 7) = 4;
		*(float*)(item + 8) = 0f;
		*(item + 12) = 4;
		*(float*)(item + 16) = 0f;
		*(item + 20) = 4;
		*(float*)(item + 24) = 0f;
		*(item + 28) = 4;
		*(short*)(item + 32) = 0;
		*(item + 34) = 4;
		*(float*)(item + 36) = 0f;
		*(item + 40) = 4;
		*(int*)(item + 44) = 0;
		*(item + 48) = 4;
		*(short*)(item + 52) = 0;
		*(item + 54) = 4;
		*(item + 56) = 0;
		*(item + 57) = 4;
		*(int*)(item + 60) = 0;
		*(item + 64) = 4;
		*(int*)(item + 68) = 0;
		*(item + 72) = 4;
		return data;
	}

	internal static unsafe SpectrumScanData* InitSpectrumScanData(SpectrumScanData* data)
	{
		*(short*)data = 0;
		*((byte*)data + 2) = 4;
		return data;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFloatListValid(dr* list)
	{
		return (*((byte*)list + 28) & 4) == 0;
	}

	/// <summary>
	/// &amp; 249 clears bits 2 and 4, then | 2 sets bit 2, so flag 4 becomes 2 and flag 5 becomes
	/// 3. Other bits are kept.
	/// </summary>
	internal static unsafe void MarkFloatListValid(dr* list)
	{
		*((byte*)list + 28) = (byte)(*((byte*)list + 28) & 249 | 2);
	}

	/// <summary>
	/// Unlike CopyString, there is no check for target and _Right being the same object.
	/// </summary>
	internal static unsafe std.aw* AssignString(std.aw* target, std.aw* _Right)
	{
		return all(target, _Right, 0u, uint.MaxValue);
	}

	/// <summary>
	/// Self-assignment is skipped, and target is returned in both cases.
	/// </summary>
	internal static unsafe std.aw* CopyString(std.aw* target, std.aw* _Right)
	{
		if (target != _Right)
		{
			all(target, _Right, 0u, uint.MaxValue);
		}
		return target;
	}

	internal static unsafe std.de* AssignAllocator(std.de* allocator, std.de* source)
	{
		return allocator;
	}

	internal static unsafe void ReleaseAllocator(std.fy* owner, std.ce* allocator)
	{
	}

	/// <summary>
	/// Allocators of these types always compare equal, and AllocatorsDiffer always reports false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.cd* left, std.cd* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsEqual(std.ce* _Left, std.ce* _Right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AllocatorsDiffer(std.ce* _Left, std.ce* _Right)
	{
		return false;
	}

	/// <summary>
	/// Stores _Off at 0 and zeroes the words at 8 and 16, so StreamPositionToOffset gives back
	/// _Off.
	/// </summary>
	internal static unsafe std.cc* InitStreamPosition(std.cc* position, long _Off)
	{
		*(long*)position = _Off;
		*(long*)((byte*)position + 8) = 0L;
		*(int*)((byte*)position + 16) = 0;
		return position;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharsEqual(sbyte* _Left, sbyte* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Maps -1 to 0 and passes every other value through, e.g. 65 stays 65.
	/// </summary>
	internal static unsafe int ToNotEof(int* _Meta)
	{
		int value = *_Meta;
		int result;
		if (value == -1)
		{
			result = 0;
		}
		else
		{
			result = value;
		}
		return result;
	}

	/// <summary>
	/// Calls amx with true, where the constructors pass false.
	/// </summary>
	internal static unsafe void DestroyWideString(std.bq* target)
	{
		amx(target, true, 0u);
	}

	/// <summary>
	/// Zeroes the same +16 and +20 words as the string constructors; the allocator argument is not
	/// used.
	/// </summary>
	internal static unsafe std.go* InitStringValue(std.go* value)
	{
		*(int*)((byte*)value + 16) = 0;
		*(int*)((byte*)value + 20) = 0;
		return value;
	}

	internal static unsafe std.fw* InitStringValue(std.fw* value, std.de* allocator)
	{
		*(int*)((byte*)value + 16) = 0;
		*(int*)((byte*)value + 20) = 0;
		return value;
	}

	internal static unsafe uint GetWideStringLength(std.bq* target)
	{
		return *(uint*)((byte*)target + 16);
	}

	/// <summary>
	/// The count is in characters and shifted left by 1 for bytes, so 5 chars move 10 bytes.
	/// memmove handles overlapping ranges.
	/// </summary>
	internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
	}

	/// <summary>
	/// A zero count returns _First1 without calling memmove.
	/// </summary>
	internal static unsafe char* MoveChars(char* _First1, char* _First2, uint _Count)
	{
		char* result;
		if (_Count == 0u)
		{
			result = _First1;
		}
		else
		{
			result = (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
		}
		return result;
	}

	internal static unsafe uint MaxSize(std.de* allocator)
	{
		return 2147483647u;
	}

	internal static unsafe uint MaxAllocSize(std.de* _Al)
	{
		return 2147483647u;
	}

	internal static unsafe uint MaxSize(std.da* allocator)
	{
		return 2147483647u;
	}

	/// <summary>
	/// Reports one less than MaxSize and MaxAllocSize return.
	/// </summary>
	internal static unsafe uint GetWideStringMaxSize(std.bq* target)
	{
		return 2147483646u;
	}

	internal static unsafe char* AllocateChars(uint _Count, char* hint)
	{
		if (_Count == 0u)
		{
			return null;
		}
		if (_Count <= 2147483647u)
		{
			void* memory = @new(_Count << 1);
			if (memory != null)
			{
				return (char*)memory;
			}
		}
		// Reached when the count is too large or @new returns null. cjr() is called, and null is
		// returned if control comes back.
		cjr();
		return null;
	}

	internal static unsafe char* AllocateChars(std.de* allocator, uint _Count)
	{
		if (_Count == 0u)
		{
			return null;
		}
		if (_Count <= 2147483647u)
		{
			void* memory = @new(_Count << 1);
			if (memory != null)
			{
				return (char*)memory;
			}
		}
		cjr();
		return null;
	}

	internal static unsafe char* AllocateChars(std.da* allocator, uint _Count)
	{
		if (_Count == 0u)
		{
			return null;
		}
		if (_Count <= 2147483647u)
		{
			void* memory = @new(_Count << 1);
			if (memory != null)
			{
				return (char*)memory;
			}
		}
		cjr();
		return null;
	}

	/// <summary>
	/// constructed turns true right after the copy, so the finally block deletes only if copying
	/// *_V0 throws. A null _Ptr skips the copy.
	/// </summary>
	internal static unsafe void ConstructCharPointer(std.de* allocator, char** _Ptr, char** _V0)
	{
		char** target = _Ptr;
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
				delete((void*)target, (void*)_Ptr);
			}
		}
	}

	internal static unsafe void ConstructCharPointerWith(std.de* _Al, char** _Ptr, char** _V0)
	{
		char** target = _Ptr;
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
				delete((void*)target, (void*)_Ptr);
			}
		}
	}

	internal static unsafe char** ForwardCharPointer(char** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructCharPointer(std.da* allocator, char** _Ptr, char** _V0)
	{
		char** target = _Ptr;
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
				delete((void*)target, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Destroying a char pointer does nothing in these overloads.
	/// </summary>
	internal static unsafe void DestroyCharPointer(std.de* allocator, char** _Ptr)
	{
	}

	internal static unsafe void DestroyCharPointerWith(std.de* _Al, char** _Ptr)
	{
	}

	internal static unsafe void DestroyCharPointer(std.da* allocator, char** _Ptr)
	{
	}

	/// <summary>
	/// The count is ignored; the whole block is released with delete.
	/// </summary>
	internal static unsafe void DeallocateChars(std.de* allocator, char* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void DeallocateChars(std.da* allocator, char* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.de* InitAllocator(std.de* allocator)
	{
		return allocator;
	}

	internal static unsafe std.da* InitAllocator(std.da* allocator)
	{
		return allocator;
	}

	internal static unsafe std.da* GetAllocator(std.fw* value, std.da* result)
	{
		return result;
	}

	internal static unsafe void AssignChar(char* _Left, char* _Right)
	{
		*_Left = *_Right;
	}

	internal static unsafe char* ForwardChar(char* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// When the word at +20 is 8 or more, the characters are reached through the pointer stored at
	/// offset 0; otherwise they sit in the object from offset 0. The terminator is written at index
	/// _Newsize.
	/// </summary>
	internal static unsafe void SetWideStringLength(std.bq* target, uint _Newsize)
	{
		*(int*)((byte*)target + 16) = (int)_Newsize;
		char* buffer;
		if (8u <= *(uint*)((byte*)target + 20))
		{
			buffer = *(char**)target;
		}
		else
		{
			buffer = (char*)target;
		}
		buffer[_Newsize] = '\0';
	}

	/// <summary>
	/// Truncates to the low byte as signed, so 300 gives 44 and 255 gives -1.
	/// </summary>
	internal static unsafe sbyte ToChar(int* _Meta)
	{
		return (sbyte)*_Meta;
	}

	internal static unsafe std.cd* AssignAllocator(std.cd* allocator, std.cd* source)
	{
		return allocator;
	}

	internal static unsafe void ReleaseObject(std.he* value)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IntsEqual(int* _Left, int* _Right)
	{
		return *_Left == *_Right;
	}

	/// <summary>
	/// Going through byte makes characters non-negative, so -1 gives 255 and stays distinct from
	/// EndOfFile.
	/// </summary>
	internal static unsafe int ToIntType(sbyte* _Ch)
	{
		return (byte)*_Ch;
	}

	/// <summary>
	/// This is the failure value StringBufPutBackFail and StringBufUnderflow return.
	/// </summary>
	internal static int EndOfFile()
	{
		return -1;
	}

	/// <summary>
	/// The error value is at offset 0 and the category pointer at offset 4.
	/// </summary>
	internal static unsafe std.error_category* GetErrorCategory(std.error_code* errorCode)
	{
		return *(std.error_category**)((byte*)errorCode + 4);
	}

	internal static unsafe int GetErrorValue(std.error_code* errorCode)
	{
		return *(int*)errorCode;
	}
}
