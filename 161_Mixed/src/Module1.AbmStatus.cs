/*
 * Helpers for values reached through raw pointers at fixed byte offsets. They cover inline arrays
 * of up to 16 doubles (count at 128, flag byte at 132), inline byte buffers of 64 slots (count at
 * 64, flag byte at 68), and node accessors and allocators for linked nodes of 24 bytes. A group of
 * updaters fills a status struct from 16 indexed readings of an information element. The flag
 * helpers share one bit convention: writes clear bit 4 and set bit 2 (mask 249 then OR 2), and the
 * "bit 4 clear" tests report whether a real value is held.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gvd(std.ep* _Left, std.ep* _Right)
	{
		return false;
	}

	/// <summary>
	/// Picks the character data of the value at self: when the int at offset 20 is 16 or more, the
	/// bytes live behind the pointer stored at offset 0; otherwise they are stored inline starting
	/// at self. The chosen address is written into result, which is also returned.
	/// </summary>
	internal static unsafe std.bt* gsi(std.cs* self, std.bt* result)
	{
		sbyte* text;
		if (16u <= (uint)(*(int*)((nint)self + 20)))
		{
			text = (sbyte*)(*(int*)self);
		}
		else
		{
			text = (sbyte*)self;
		}
		*(int*)result = (int)text;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gvi(std.cs* self)
	{
		// True only when the int at offset 16 is zero.
		return (byte)(*(int*)((nint)self + 16) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Stores value at slot index, extending the count when the slot lies past it. The flag byte is
	/// updated even when index is 16 or more and nothing is stored.
	/// </summary>
	internal static unsafe void gvm(NORRIRA.Empsl.Runtime.fz* self, double* value, uint index)
	{
		*(sbyte*)((nint)self + 132) = (sbyte)(*(byte*)((nint)self + 132) & 249u | 2);
		if (index < 16)
		{
			*(double*)((int)(index * 8) + (nint)self) = *value;
			uint position;
			uint newCount = index + 1u;
			uint oldCount = (uint)(*(int*)((nint)self + 128));
			// Gap slots between the old count and index are zeroed so no stale doubles become
			// visible. Example: count 2, index 5 zeroes slots 2 to 4, writes slot 5 and sets the
			// count to 6.
			if (newCount > oldCount)
			{
				position = oldCount;
				if (position < index)
				{
					do
					{
						*(double*)((int)(position * 8) + (nint)self) = 0.0;
						position = position + 1;
					} while (position < index);
				}
				*(int*)((nint)self + 128) = (int)newCount;
			}
		}
	}

	/// <summary>
	/// Grows only: a size at or below the current count leaves the array untouched, while a larger
	/// size goes through gwo, which ignores sizes above 16.
	/// </summary>
	internal static unsafe void gvn(NORRIRA.Empsl.Runtime.fz* self, uint size)
	{
		if (size > (uint)(*(int*)((nint)self + 128)))
		{
			gwo(self, size);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gvo(NORRIRA.Empsl.Runtime.fz* self)
	{
		// True when bit 4 of the flag byte at 132 is clear, the same test gvw, gwa, hdi and hdt
		// apply to their own flag bytes.
		bool result = (~((uint)(*(byte*)((nint)self + 132)) >> 2) & 1) != 0;
		return result;
	}

	internal static unsafe byte gvp(NORRIRA.Empsl.Runtime.ga* self)
	{
		return *(byte*)((nint)self + 68);
	}

	/// <summary>
	/// Replaces the whole flag byte; when the new flags carry bit 4, gvr is also called with size
	/// 0.
	/// </summary>
	internal static unsafe void gvq(NORRIRA.Empsl.Runtime.ga* self, byte flags)
	{
		*(byte*)((nint)self + 68) = flags;
		if ((byte)(flags & 4u) != 0)
		{
			gvr(self, 0u);
		}
	}

	internal static unsafe sbyte* gvs(NORRIRA.Empsl.Runtime.ga* self)
	{
		return (sbyte*)self;
	}

	/// <summary>
	/// With bit 4 set this returns the buffer start; otherwise it returns self plus the count at
	/// 64, the address just past the used bytes.
	/// </summary>
	internal static unsafe sbyte* gvt(NORRIRA.Empsl.Runtime.ga* self)
	{
		if ((byte)(*(byte*)((nint)self + 68) & 4u) != 0)
		{
			return (sbyte*)self;
		}
		return (sbyte*)(*(int*)((nint)self + 64) + (nint)self);
	}

	/// <summary>
	/// Appends element at the end through gws with index -1; the bool result is dropped, so an
	/// append to a full 64-slot buffer is silently lost.
	/// </summary>
	internal static unsafe void gvu(NORRIRA.Empsl.Runtime.ga* self, sbyte* element)
	{
		gws(self, element, -1);
	}

	/// <summary>
	/// With bit 8 set, bits 2 and 4 are raised if bit 4 was clear, the count is zeroed and bit 8 is
	/// dropped. Without it, only bit 2 is cleared, leaving count and bytes as they are.
	/// </summary>
	internal static unsafe void gvv(NORRIRA.Empsl.Runtime.ga* self)
	{
		byte flags = (byte)(*(byte*)((nint)self + 68));
		if ((byte)(flags & 8u) != 0)
		{
			if ((byte)(flags & 4u) == 0)
			{
				*(sbyte*)((nint)self + 68) = (sbyte)(flags | 6u);
			}
			*(int*)((nint)self + 64) = 0;
			*(sbyte*)((nint)self + 68) = (sbyte)(*(byte*)((nint)self + 68) & 247u);
		}
		else
		{
			*(sbyte*)((nint)self + 68) = (sbyte)(flags & 253u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gvw(NORRIRA.Empsl.Runtime.ga* self)
	{
		bool result = (~((uint)(*(byte*)((nint)self + 68)) >> 2) & 1) != 0;
		return result;
	}

	/// <summary>
	/// Sets bits 2 and 4 unless bit 4 is already set, and always zeroes the count at 64; the bytes
	/// themselves are left in place.
	/// </summary>
	internal static unsafe void gvx(NORRIRA.Empsl.Runtime.ga* self)
	{
		byte flags = (byte)(*(byte*)((nint)self + 68));
		if ((byte)(flags & 4u) == 0)
		{
			*(sbyte*)((nint)self + 68) = (sbyte)(flags | 6u);
		}
		*(int*)((nint)self + 64) = 0;
	}

	/// <summary>
	/// Same grow-only rule as gvn, for the count at offset 1152, handing larger sizes to gwv.
	/// </summary>
	internal static unsafe void gvz(NORRIRA.Empsl.Runtime.gb* self, uint size)
	{
		if (size > (uint)(*(int*)((nint)self + 1152)))
		{
			gwv(self, size);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gwa(NORRIRA.Empsl.Runtime.gb* self)
	{
		bool result = (~((uint)(*(byte*)((nint)self + 1156)) >> 2) & 1) != 0;
		return result;
	}

	internal static unsafe std.bm* gwc(std.bm* self, std.cs* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	/// <summary>
	/// Returns the pointer to the smaller of the two values, compared as unsigned; on a tie the
	/// left pointer wins.
	/// </summary>
	internal static unsafe uint* gwe(uint* _Left, uint* _Right)
	{
		uint* smaller;
		if ((uint)(*(int*)_Right) >= (uint)(*(int*)_Left))
		{
			smaller = _Left;
		}
		else
		{
			smaller = _Right;
		}
		return smaller;
	}

	/// <summary>
	/// Stores the container address in the first int of self and returns self; gwc and gwn follow
	/// the same pattern.
	/// </summary>
	internal static unsafe std.bv* gwf(std.bv* self, NORRIRA.Empsl.Runtime.ga* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	/// <summary>
	/// Two buffers compare equal when their counts at 64 and flag bytes at 68 match and, if bit 4
	/// is clear, all used bytes match. With bit 4 set on both, the bytes are never compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gwh(NORRIRA.Empsl.Runtime.ga* left, NORRIRA.Empsl.Runtime.ga* right)
	{
		uint position;
		uint leftCount = (uint)(*(int*)((nint)left + 64));
		sbyte* rightChar;
		uint count;
		byte rightFlags, leftFlags;
		uint rightCount = (uint)(*(int*)((nint)right + 64));
		if (leftCount == rightCount)
		{
			leftFlags = (byte)(*(byte*)((nint)left + 68));
			rightFlags = (byte)(*(byte*)((nint)right + 68));
			if (leftFlags == rightFlags)
			{
				if ((byte)(leftFlags & 4u) == 0)
				{
					position = 0u;
					count = leftCount;
					if (0u < count)
					{
						// Holds the distance between the two buffers, so offset plus position plus
						// right gives the address of byte position in left.
						int offset = (int)((nint)left - (nint)right);
						do
						{
							nint leftChar;
							// Both fallbacks read byte 63. Since the counts are equal and the loop
							// stops at the left count, the direct branches are taken for every
							// compared position.
							if (position < leftCount)
							{
								leftChar = offset + (int)position + (nint)right;
							}
							else
							{
								leftChar = (nint)left + 63;
							}
							if (position < rightCount && (byte)(rightFlags & 4u) == 0)
							{
								rightChar = (sbyte*)((int)position + (nint)right);
							}
							else
							{
								rightChar = (sbyte*)((nint)right + 63);
							}
							if (*(sbyte*)leftChar != *rightChar)
							{
								return false;
							}
							position = position + 1;
						} while (position < count);
					}
				}
				return true;
			}
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gwi(std.en* first, std.en* second)
	{
		return true;
	}

	internal static unsafe sbyte** gwj(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies one pointer-sized value into _Ptr; a null _Ptr is a no-op. The flag lets the finally
	/// block call delete only if the copy did not complete. gxg, hbg, hbv and hbz do the same, and
	/// hay, hbq and hbx copy two ints instead.
	/// </summary>
	internal static unsafe void gwk(std.en* _Al, sbyte** _Ptr, sbyte** _V0)
	{
		sbyte** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void gwl(std.en* _Al, sbyte** _Ptr)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gwm(std.ep* _Left, std.ep* _Right)
	{
		return true;
	}

	internal static unsafe std.bv* gwn(std.bv* self, NORRIRA.Empsl.Runtime.ga* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	/// <summary>
	/// Sets the count to size when it differs and size is at most 16. Growing zeroes the new slots
	/// first. Shrinking only lowers the count and leaves the old doubles in memory. Both cases
	/// update the flag byte as gvm does.
	/// </summary>
	internal static unsafe void gwo(NORRIRA.Empsl.Runtime.fz* self, uint size)
	{
		uint position;
		uint oldCount = (uint)(*(int*)((nint)self + 128));
		if (oldCount != size && size <= 16)
		{
			position = oldCount;
			if (position < size)
			{
				do
				{
					*(double*)((int)(position * 8) + (nint)self) = 0.0;
					position = position + 1;
				} while (position < size);
			}
			*(sbyte*)((nint)self + 132) = (sbyte)(*(byte*)((nint)self + 132) & 249u | 2);
			*(int*)((nint)self + 128) = (int)size;
		}
	}

	/// <summary>
	/// Clears only bit 4 of the flag byte at 132, so gvo reads false; gwq instead clears bit 4 and
	/// sets bit 2.
	/// </summary>
	internal static unsafe void gwp(NORRIRA.Empsl.Runtime.fz* self)
	{
		*(sbyte*)((nint)self + 132) = (sbyte)(*(byte*)((nint)self + 132) & 251u);
	}

	internal static unsafe void gwq(NORRIRA.Empsl.Runtime.fz* self)
	{
		*(sbyte*)((nint)self + 132) = (sbyte)(*(byte*)((nint)self + 132) & 249u | 2);
	}

	internal static unsafe uint gwr(NORRIRA.Empsl.Runtime.ga* self)
	{
		return (uint)(*(int*)((nint)self + 64));
	}

	/// <summary>
	/// Inserts one byte. Index -1 appends at the current count. Any other index below 64 first pads
	/// the buffer up to index via gvr when needed, raises the count by one while below 64, and
	/// shifts the bytes from index onward up one slot before writing. Returns false when appending
	/// to a full buffer or when index is 64 or more.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gws(NORRIRA.Empsl.Runtime.ga* self, sbyte* elem, int index)
	{
		uint position;
		uint last;
		uint length;
		uint current;
		if (index == -1)
		{
			uint count = (uint)(*(int*)((nint)self + 64));
			if (count >= 64)
			{
				return false;
			}
			gxj(self, elem, count);
			return true;
		}
		if (index < 64)
		{
			if ((uint)index > (uint)(*(int*)((nint)self + 64)))
			{
				gvr(self, (uint)index);
			}
			current = (uint)(*(int*)((nint)self + 64));
			if (current < 64)
			{
				*(int*)((nint)self + 64) = (int)current + 1;
			}
			length = (uint)(*(int*)((nint)self + 64));
			int limit;
			// The shift starts at slot 63 at most, so the topmost byte of a full buffer is
			// overwritten rather than moved past the 64 slots. Example: count 3, insert at 1 makes
			// the count 4, copies byte 2 to 3 and byte 1 to 2, then writes slot 1.
			if (length >= 63)
			{
				limit = 63;
			}
			else
			{
				limit = (int)length;
			}
			last = (uint)limit;
			position = last;
			if (last > (uint)index)
			{
				do
				{
					*(sbyte*)((int)position + (nint)self) = *(sbyte*)((nint)self + (int)position - 1);
					position = position - 1;
				} while (position > (uint)index);
			}
			gxj(self, elem, (uint)index);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns the address of byte index when it is below the count and bit 4 is clear. Any other
	/// request gets the address of slot 63, so callers always receive a readable address.
	/// </summary>
	internal static unsafe sbyte* gwt(NORRIRA.Empsl.Runtime.ga* self, uint index)
	{
		if (index < (uint)(*(int*)((nint)self + 64)) && (byte)(*(byte*)((nint)self + 68) & 4u) == 0)
		{
			return (sbyte*)((int)index + (nint)self);
		}
		return (sbyte*)((nint)self + 63);
	}

	/// <summary>
	/// Clears bit 4 and sets bit 2 of the flag byte at 68, the same convention gvm uses for offset
	/// 132.
	/// </summary>
	internal static unsafe void gwu(NORRIRA.Empsl.Runtime.ga* self)
	{
		*(sbyte*)((nint)self + 68) = (sbyte)(*(byte*)((nint)self + 68) & 249u | 2);
	}

	/// <summary>
	/// The gb variants of gwp and gwq: gww clears bit 4 of the flag byte at 1156, and gwx also sets
	/// bit 2.
	/// </summary>
	internal static unsafe void gww(NORRIRA.Empsl.Runtime.gb* self)
	{
		*(sbyte*)((nint)self + 1156) = (sbyte)(*(byte*)((nint)self + 1156) & 251u);
	}

	internal static unsafe void gwx(NORRIRA.Empsl.Runtime.gb* self)
	{
		*(sbyte*)((nint)self + 1156) = (sbyte)(*(byte*)((nint)self + 1156) & 249u | 2);
	}

	internal static unsafe sbyte* gwy(sbyte* _Src)
	{
		return _Src;
	}

	internal static unsafe void gxg(std.en* self, sbyte** _Ptr, sbyte** _V0)
	{
		sbyte** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void gxh(std.en* self, sbyte** _Ptr)
	{
	}

	internal static unsafe sbyte* gxi(std.bt* self)
	{
		return (sbyte*)(*(int*)self);
	}

	/// <summary>
	/// Grow-only counterpart of gvn for the byte buffer: gvr runs only when size exceeds the count
	/// at 64.
	/// </summary>
	internal static unsafe void gxk(NORRIRA.Empsl.Runtime.ga* self, uint size)
	{
		if (size > (uint)(*(int*)((nint)self + 64)))
		{
			gvr(self, size);
		}
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag gxl(sbyte** pointer, std.bm* iterator)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag gxm(sbyte** pointer, std.bv* iterator)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Appends _Val to the buffer whose address is stored in the first int of self, via gws with
	/// index -1, and returns self so calls can be chained. A full buffer drops the byte.
	/// </summary>
	internal static unsafe std.bv* gxn(std.bv* self, sbyte* _Val)
	{
		gws((NORRIRA.Empsl.Runtime.ga*)(*(int*)self), _Val, -1);
		return self;
	}

	internal static unsafe std.bv* gxo(std.bv* self)
	{
		return self;
	}

	internal static unsafe std.bv* gxp(std.bv* self)
	{
		return self;
	}

	internal static unsafe void gxq(NORRIRA.Empsl.Runtime.ga* self)
	{
		*(sbyte*)((nint)self + 68) = (sbyte)(*(byte*)((nint)self + 68) & 251u);
	}

	internal static unsafe void delete(void* pointer, void* place)
	{
	}

	/// <summary>
	/// Allocates nothing: returns _Where, so construction happens in memory the caller already
	/// owns; the matching two-argument delete does nothing.
	/// </summary>
	internal static unsafe void* @new(uint size, void* _Where)
	{
		return _Where;
	}

	/// <summary>
	/// Resets the status through gri, then reads indices 0 to 15 of value in kilometres and hands
	/// each reading, null included, to grh. If no index had a value, the status is reset again so
	/// no partial state from the null readings remains. Example: values only at 3 and 7 leave
	/// lastIndex at 7 and keep the status.
	/// </summary>
	internal static unsafe void gxw(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		gri(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.Kilometer);
			if (!reading.HasValue)
			{
				// lastIndex keeps the highest index that produced a value; it is used only for the
				// all-empty check after the loop.
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grh(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			gri(status);
		}
	}

	/// <summary>
	/// Same reset-read-reset pattern as gxw, using grl to reset and grk to receive each kilometre
	/// reading.
	/// </summary>
	internal static unsafe void gxx(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		grl(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.Kilometer);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grk(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			grl(status);
		}
	}

	/// <summary>
	/// Same pattern with gro and grn, again reading kilometres.
	/// </summary>
	internal static unsafe void gxy(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		gro(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.Kilometer);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grn(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			gro(status);
		}
	}

	/// <summary>
	/// Same pattern with grr and grq, but readings are requested in decibels.
	/// </summary>
	internal static unsafe void gxz(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		grr(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.Decibel);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grq(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			grr(status);
		}
	}

	/// <summary>
	/// Same decibel pattern with gru to reset and grt to receive.
	/// </summary>
	internal static unsafe void gya(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		gru(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.Decibel);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grt(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			gru(status);
		}
	}

	/// <summary>
	/// Same pattern with grx and grw, reading chips per second.
	/// </summary>
	internal static unsafe void gyb(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		grx(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.ChipPerSecond);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grw(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			grx(status);
		}
	}

	/// <summary>
	/// Same chips-per-second pattern with gsa to reset and grz to receive.
	/// </summary>
	internal static unsafe void gyc(NORRIRA.TelraRex.Mixed.Data.AbmUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.AbmStatusStruct* status)
	{
		gsa(status);
		int index;
		int lastIndex = -1;
		index = 0;
		do
		{
			int nextIndex;
			double? reading = value.ToDouble(index, NORRIRA.DataModel.Unit.ChipPerSecond);
			if (!reading.HasValue)
			{
				nextIndex = lastIndex;
			}
			else
			{
				nextIndex = index;
			}
			lastIndex = nextIndex;
			grz(status, reading);
			index = index + 1;
		} while (index < 16);
		if (lastIndex == -1)
		{
			gsa(status);
		}
	}

	/// <summary>
	/// Both accessors forward to the reference count stored at offset 4 of self: gyi through kut
	/// and gyj through kuu.
	/// </summary>
	internal static unsafe uint gyi(NORRIRA.TelraRex.Mixed.Base.Template.je* self)
	{
		return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
	}

	internal static unsafe uint gyj(NORRIRA.TelraRex.Mixed.Base.Template.je* self)
	{
		return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
	}

	internal static unsafe std.jk* gyu(std.jj* self, std.jk* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	/// <summary>
	/// Inequality test on the first int of each operand; gzg is the matching equality test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gyw(std.jl* self, std.jl* _Right)
	{
		return (byte)(*(int*)self == *(int*)_Right ? 0 : (byte)1) != 0;
	}

	/// <summary>
	/// Looks up _Keyval through gzi and wraps the resulting node pointer in result.
	/// </summary>
	internal static unsafe std.jk* gzb(std.jj* self, std.jk* result, int* _Keyval)
	{
		*(int*)result = (int)gzi(self, _Keyval);
		return result;
	}

	internal static unsafe int* gzc(std.jj* self, std.jm* _Pnode)
	{
		return (int*)((nint)_Pnode + 16);
	}

	/// <summary>
	/// Strict less-than on the two ints, so equal keys are never ordered before each other.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gzd(std.jn* self, int* _Left, int* _Right)
	{
		return (byte)(*_Left < *_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.jn* gze(std.jo* self, std.jn* result)
	{
		return result;
	}

	internal static unsafe std.jk* gzf(std.jk* self, std.jm* _Pnode, std.jp* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool gzg(std.jl* self, std.jl* _Right)
	{
		return (byte)(*(int*)self == *(int*)_Right ? 1 : 0) != 0;
	}

	internal static unsafe std.jm* gzh(std.jq* self)
	{
		return (std.jm*)(*(int*)self);
	}

	internal static unsafe int* gzj(std.jj* self, std.jr* _Val)
	{
		return (int*)_Val;
	}

	internal static unsafe std.jr* gzk(std.jm* _Pnode)
	{
		return (std.jr*)((nint)_Pnode + 16);
	}

	internal static unsafe std.jl* gzl(std.jl* self, std.jm* _Pnode, std.jp* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	/// <summary>
	/// Reads the head pointer stored in self and returns the address of the link at offset 4 of
	/// that head; hbl does the same for offset 8, and han for offset 0.
	/// </summary>
	internal static unsafe std.jm** gzm(std.jj* self)
	{
		return (std.jm**)(*(int*)self + 4);
	}

	/// <summary>
	/// Node layout as read by these accessors: links at offsets 0, 4 and 8, single bytes at 12 and
	/// 13, and the stored value from offset 16.
	/// </summary>
	internal static unsafe sbyte* gzn(std.jm* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 13);
	}

	internal static unsafe std.jm** gzo(std.jm* _Pnode)
	{
		return (std.jm**)_Pnode;
	}

	internal static unsafe std.jm** gzp(std.jm* _Pnode)
	{
		return (std.jm**)((nint)_Pnode + 8);
	}

	internal static unsafe std.jq* gzq(std.jq* self, std.jm* _Pnode, std.jp* _Plist)
	{
		*(int*)self = (int)_Pnode;
		return self;
	}

	internal static unsafe std.jm** gzr(std.jm* _Pnode)
	{
		return (std.jm**)((nint)_Pnode + 4);
	}

	internal static unsafe int* gzv(std.jr* _Val)
	{
		return (int*)_Val;
	}

	/// <summary>
	/// Builds a two-int pair: the key from _Val1 at offset 0 and the pointer held in _Val2 at
	/// offset 4.
	/// </summary>
	internal static unsafe std.jt* gzy(std.jt* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.je.jf** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((nint)self + 4) = *(int*)_Val2;
		return self;
	}

	internal static unsafe int* haa(int* _Arg)
	{
		return _Arg;
	}

	internal static unsafe NORRIRA.TelraRex.Mixed.Base.Template.je.jf** hab(NORRIRA.TelraRex.Mixed.Base.Template.je.jf** _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jt* hac(std.jt* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void hah(std.jj* self, std.jm* _Newnode)
	{
		delete(_Newnode);
	}

	internal static unsafe void haj(std.jv* self, std.jm* _Pnode)
	{
		delete(_Pnode);
	}

	internal static unsafe std.jx* hak(std.jw* self, std.jx* result)
	{
		return result;
	}

	internal static unsafe sbyte* hal(std.jm* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 12);
	}

	internal static unsafe std.jk* ham(std.jk* self)
	{
		hav((std.jq*)self);
		return self;
	}

	internal static unsafe std.jm** han(std.jj* self)
	{
		return (std.jm**)(*(int*)self);
	}

	internal static unsafe std.jx* hao(std.jx* self)
	{
		return self;
	}

	/// <summary>
	/// Allocates _Count nodes of 24 bytes each. A count of 0 returns null without allocating. Above
	/// 178956970, phl is called and null returned, because 178956970 times 24 is 4294967280, the
	/// largest such product that still fits a 32-bit unsigned int. A failed allocation also calls
	/// phl and returns null. hau and hbi apply the same rules.
	/// </summary>
	internal static unsafe std.jm* hap(std.jx* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (178956970u < _Count)
			{
				phl();
				return null;
			}
			memory = @new(_Count * 24u);
			if (memory == null)
			{
				phl();
				return null;
			}
		}
		return (std.jm*)memory;
	}

	internal static unsafe void haq(std.jx* self, std.jm* _Ptr, uint _Count)
	{
		delete(_Ptr);
	}

	internal static unsafe std.jl* har(std.jl* self)
	{
		hav((std.jq*)self);
		return self;
	}

	internal static unsafe std.jy* has(std.jy* self)
	{
		return self;
	}

	internal static unsafe void hat(std.jy* self, std.jm* _Ptr, uint count)
	{
		delete(_Ptr);
	}

	internal static unsafe std.jm* hau(std.jy* self, uint _Count)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (178956970u < _Count)
			{
				phl();
				return null;
			}
			memory = @new(_Count * 24u);
			if (memory == null)
			{
				phl();
				return null;
			}
		}
		return (std.jm*)memory;
	}

	internal static unsafe std.jr* hax(std.jr* _Val)
	{
		return _Val;
	}

	internal static unsafe void hay(std.jx* self, std.jr* _Ptr, std.jt* _V0)
	{
		std.jr* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			*(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe std.jr* haz(std.jr* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.jk* hbc(std.jk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe bool* hbd(bool* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void hbe(std.jx* self, std.jr* _Ptr)
	{
	}

	internal static unsafe std.jm** hbf(std.jm** _Val)
	{
		return _Val;
	}

	internal static unsafe void hbg(std.jx* self, std.jm** _Ptr, std.jm** _V0)
	{
		std.jm** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void hbh(std.jx* self, std.jm** _Ptr)
	{
	}

	internal static unsafe std.jm* hbi(uint _Count, std.jm* hint)
	{
		void* memory = null;
		if (_Count != 0)
		{
			if (178956970u < _Count)
			{
				phl();
				return null;
			}
			memory = @new(_Count * 24u);
			if (memory == null)
			{
				phl();
				return null;
			}
		}
		return (std.jm*)memory;
	}

	/// <summary>
	/// The node-count limit reported here, and by hbn, hbo and hbp, is the same bound the
	/// allocators enforce.
	/// </summary>
	internal static unsafe uint hbj(std.jj* self)
	{
		return 178956970u;
	}

	internal static unsafe std.jm** hbl(std.jj* self)
	{
		return (std.jm**)(*(int*)self + 8);
	}

	internal static unsafe uint hbn(std.jx* self)
	{
		return 178956970u;
	}

	internal static unsafe uint hbo(std.jy* _Al)
	{
		return 178956970u;
	}

	internal static unsafe uint hbp(std.jy* self)
	{
		return 178956970u;
	}

	internal static unsafe void hbq(std.jy* _Al, std.jr* _Ptr, std.jt* _V0)
	{
		std.jr* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			*(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe std.jm* hbr(std.jj* self, std.jm* _Node, std.jr* value)
	{
		return _Node;
	}

	internal static unsafe std.jk* hbs(std.jk* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void hbt(std.jy* _Al, std.jr* _Ptr)
	{
	}

	internal static unsafe std.jm** hbu(std.jm** _Arg)
	{
		return _Arg;
	}

	internal static unsafe void hbv(std.jy* _Al, std.jm** _Ptr, std.jm** _V0)
	{
		std.jm** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void hbw(std.jy* _Al, std.jm** _Ptr)
	{
	}

	internal static unsafe void hbx(std.jy* self, std.jr* _Ptr, std.jt* _V0)
	{
		std.jr* target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			*(int*)((nint)_Ptr + 4) = *(int*)((nint)_V0 + 4);
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void hby(std.jy* self, std.jr* _Ptr)
	{
	}

	internal static unsafe void hbz(std.jy* self, std.jm** _Ptr, std.jm** _V0)
	{
		std.jm** target = _Ptr;
		bool constructed = false;
		try
		{
			if (_Ptr == null)
			{
				constructed = true;
				return;
			}
			*(int*)_Ptr = *(int*)_V0;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, _Ptr);
			}
		}
	}

	internal static unsafe void hca(std.jy* self, std.jm** _Ptr)
	{
	}

	/// <summary>
	/// Copies both ints of the pair at _Right into self and returns self.
	/// </summary>
	internal static unsafe std.jr* hcb(std.jr* self, std.jt* _Right, void** unused)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
		return self;
	}

	internal static unsafe NORRIRA.TelraRex.Mixed.Base.IStatusUpdater.CallBack** hcc(NORRIRA.TelraRex.Mixed.Base.IStatusUpdater.CallBack** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Initializes the struct: 1 at offset 0, 4 at offset 4 and 0 at offset 24, then prepares the
	/// VARIANT at offset 8 with VariantInit so a later VariantClear in hcp acts on a valid VARIANT.
	/// </summary>
	internal static unsafe LorrevexDecodedIEValueStruct* hco(LorrevexDecodedIEValueStruct* self)
	{
		*(int*)self = 1;
		*(int*)((nint)self + 4) = 4;
		*(int*)((nint)self + 24) = 0;
		VariantInit((tagVARIANT*)((nint)self + 8));
		return self;
	}

	internal static unsafe void hcp(LorrevexDecodedIEValueStruct* self)
	{
		// VariantClear releases whatever the VARIANT at offset 8 holds; it is only valid after hco
		// has initialized that field.
		VariantClear((tagVARIANT*)((nint)self + 8));
	}

	/// <summary>
	/// The double at offset 0 is the value; the byte at offset 8 holds flags, and hdi reports true
	/// when bit 4 of that byte is clear.
	/// </summary>
	internal static unsafe double hdg(NORRIRA.Empsl.Runtime.dh* self)
	{
		return *(double*)self;
	}

	internal static unsafe byte hdh(NORRIRA.Empsl.Runtime.dh* self)
	{
		return *(byte*)((nint)self + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool hdi(NORRIRA.Empsl.Runtime.dh* self)
	{
		bool result = (~((uint)(*(byte*)((nint)self + 8)) >> 2) & 1) != 0;
		return result;
	}

	internal static unsafe uint hdk(NORRIRA.TelraRex.Mixed.Base.Template.kl* self)
	{
		return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
	}

	internal static unsafe uint hdl(NORRIRA.TelraRex.Mixed.Base.Template.kl* self)
	{
		return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*)((nint)self + 4));
	}

	/// <summary>
	/// The flag byte here sits at offset 24; hdt applies the same bit-4-clear test to it.
	/// </summary>
	internal static unsafe byte hds(NORRIRA.Empsl.Runtime.di* self)
	{
		return *(byte*)((nint)self + 24);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool hdt(NORRIRA.Empsl.Runtime.di* self)
	{
		bool result = (~((uint)(*(byte*)((nint)self + 24)) >> 2) & 1) != 0;
		return result;
	}

	internal static unsafe std.kr* hdz(std.kq* self, std.kr* result)
	{
		*(int*)result = *(int*)self;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool heb(std.ks* self, std.ks* _Right)
	{
		return (byte)(*(int*)self == *(int*)_Right ? 0 : (byte)1) != 0;
	}

	/// <summary>
	/// Looks up _Keyval through hem and wraps the resulting node pointer in result, as gzb does
	/// with gzi.
	/// </summary>
	internal static unsafe std.kr* heg(std.kq* self, std.kr* result, int* _Keyval)
	{
		*(int*)result = (int)hem(self, _Keyval);
		return result;
	}

	/// <summary>
	/// Returns the address of the value stored at offset 16 of the node, matching the layout read
	/// by gzc.
	/// </summary>
	internal static unsafe int* heh(std.kq* self, std.kt* _Pnode)
	{
		return (int*)((nint)_Pnode + 16);
	}

	internal static unsafe std.jn* hei(std.ku* self, std.jn* result)
	{
		return result;
	}
}
