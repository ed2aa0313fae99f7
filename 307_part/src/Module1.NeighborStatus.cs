/*
 * Keeps per-field value state in raw memory for a serving record and a neighbor list. Each field
 * pairs a value with a flags byte: bit 4 means unset, bit 2 means changed since the last commit,
 * and bit 8 makes the next commit clear the value first. Setters (bli) and clearers (blk, bnq)
 * report whether the stored state changed. Commit routines (blj, bnp, bnl, blg) then drop the
 * changed bit, so callers set or clear fields, read the results, and then commit. Neighbor entries
 * are 56-byte slots reached through djh, which also marks the list present and changed; the
 * remaining helpers rank, copy and compare entries and strings.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;
using norrira.mtr.decoder;
using NORRIRA.Empsl.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Clears the 16-bit field at offset 20 of the serving record through blk, returning true only
	/// if it held a value before.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bkt(ServingStatus* self)
	{
		return blk((av*)((long)((ulong)((UIntPtr)self)) + 20L));
	}

	/// <summary>
	/// Stores value into the field at offset 24 through bli, which returns true when the field was
	/// unset or held a different number.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bkv(ServingStatus* self, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)self)) + 24L), value);
	}

	/// <summary>
	/// Clears the offset-24 field and returns false when it was already unset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bkw(ServingStatus* self)
	{
		return blk((av*)((long)((ulong)((UIntPtr)self)) + 24L));
	}

	/// <summary>
	/// Setter for the field at offset 28, with the same change-reporting rule as bkv.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bky(ServingStatus* self, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)self)) + 28L), value);
	}

	/// <summary>
	/// Clearer for the offset-28 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bkz(ServingStatus* self)
	{
		return blk((av*)((long)((ulong)((UIntPtr)self)) + 28L));
	}

	/// <summary>
	/// Setter for the field at offset 32.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blb(ServingStatus* self, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)self)) + 32L), value);
	}

	/// <summary>
	/// Clearer for the offset-32 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blc(ServingStatus* self)
	{
		return blk((av*)((long)((ulong)((UIntPtr)self)) + 32L));
	}

	/// <summary>
	/// Clears each field of the serving record and returns whether any of them changed. Each call
	/// runs before it is OR-ed with the running result, so a true result from an earlier field
	/// never skips a later clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blf(ServingStatus* self)
	{
		bool result = blk((av*)((long)((ulong)((UIntPtr)self)) + 8L));
		result = (bca((at*)((long)((ulong)((UIntPtr)self)) + 12L)) || result);
		result = (bca((at*)((long)((ulong)((UIntPtr)self)) + 14L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 16L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 20L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 24L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 28L)) || result);
		return blk((av*)((long)((ulong)((UIntPtr)self)) + 32L)) || result;
	}

	/// <summary>
	/// Commits the serving record by running blj on the 16-bit fields at 8 and 16 to 32, and bjo on
	/// the byte fields at 12 and 14, in that order.
	/// </summary>
	internal unsafe static void blg(ServingStatus* self)
	{
		blj((av*)((long)((ulong)((UIntPtr)self)) + 8L));
		bjo((at*)((long)((ulong)((UIntPtr)self)) + 12L));
		bjo((at*)((long)((ulong)((UIntPtr)self)) + 14L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 16L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 20L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 24L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 28L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 32L));
	}

	/// <summary>
	/// Initialises a field as unset: value 0 and flags exactly 4, so it is neither changed nor
	/// pending a clear.
	/// </summary>
	internal unsafe static av* blh(av* self)
	{
		*((short*)((long)((ulong)((UIntPtr)self)) + 0L))=0;
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L) = 4;
		return self;
	}

	/// <summary>
	/// Sets the field and returns whether that is a change. Example: with value 7 and flags 0
	/// (present, unchanged), calling with 7 returns false and writes nothing, while calling with 9
	/// stores 9, sets flags to 2 and returns true. If bit 4 was set, any value counts as a change.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bli(av* self, ushort value)
	{
		bool result;
		// The flags write below replaces the whole byte, so a pending-clear bit 8 is also dropped
		// when a new value is stored.
		if ((*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) & 4) != 0 || value != (int)(*((ushort*)((long)((ulong)((UIntPtr)self)) + 0L))))
		{
			*(ushort*)((void*)self) = value;
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L) = 2;
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Commits a field. A pending clear (bit 8) is first carried out through blk and then removed,
	/// and finally the changed bit 2 is dropped. An unset field keeps bit 4 and stays unset.
	/// </summary>
	internal unsafe static void blj(av* self)
	{
		if ((*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) & 8) != 0)
		{
			blk(self);
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L)=(sbyte)((*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) & 247));
		}
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L)=(sbyte)((*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) & 253));
	}

	/// <summary>
	/// Clears a field. If it is already unset, the method returns false with no write. Otherwise it
	/// sets bits 4 and 2, so the field becomes unset and changed while the stored number stays in
	/// place, and returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blk(av* self)
	{
		byte flags = *(byte*)((long)((ulong)((UIntPtr)self)) + 2L);
		bool result;
		if ((flags & 4L) != 0L)
		{
			result = false;
		}
		else
		{
			result = true;
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L)=(sbyte)((flags | 6L));
		}
		return result;
	}

	/// <summary>
	/// True only when the field is set and holds exactly value; an unset field never matches, even
	/// if its stored number equals value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bll(av* self, ushort value)
	{
		return (*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) & 4) == 0 && value == (int)(*((ushort*)((long)((ulong)((UIntPtr)self)) + 0L)));
	}

	/// <summary>
	/// Unconditional set: stores value and sets flags to 2 without comparing, unlike bli, so the
	/// field is marked changed even when the value is the same.
	/// </summary>
	internal unsafe static void blm(av* self, ushort value)
	{
		*(ushort*)((void*)self) = value;
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 2L) = 2;
	}

	/// <summary>
	/// Presence test: the flags are shifted right by 2 and inverted, so the result is true when bit
	/// 4 is clear. Example: flags 2 gives true; flags 6 gives false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bln(av* self)
	{
		return (~(*(byte*)((long)((ulong)((UIntPtr)self)) + 2L) >> 2) & 1) != 0;
	}

	/// <summary>
	/// Empties the neighbor list through bni and returns whether the list was present before.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blr(NeighborStatus* self)
	{
		return bni(self);
	}

	/// <summary>
	/// Passes the byte field at offset 0 of slot neighborIndex to bca. djh fetches the slot, so an
	/// out-of-range index or an unset list lands on the spare slot at offset 280 of the list
	/// instead of a real entry.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blu(NeighborStatus* self, int neighborIndex)
	{
		return bca((at*)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex));
	}

	/// <summary>
	/// Passes value and the offset-0 byte field of the slot to bjn.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blw(NeighborStatus* self, int neighborIndex, byte value)
	{
		return bjn((at*)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex), value);
	}

	/// <summary>
	/// Same slot access for the byte field at offset 2, handed to bca.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blx(NeighborStatus* self, int neighborIndex)
	{
		return bca((at*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(2)));
	}

	/// <summary>
	/// bjn on the offset-2 byte field of the slot.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool blz(NeighborStatus* self, int neighborIndex, byte value)
	{
		return bjn((at*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(2)), value);
	}

	/// <summary>
	/// Clears the 16-bit field at slot offset 4 through blk.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bma(NeighborStatus* self, int neighborIndex)
	{
		return blk((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(4)));
	}

	/// <summary>
	/// bli setter for slot offset 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmc(NeighborStatus* self, int neighborIndex, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(4)), value);
	}

	/// <summary>
	/// Clearer for slot offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmd(NeighborStatus* self, int neighborIndex)
	{
		return blk((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(8)));
	}

	/// <summary>
	/// Setter for slot offset 8.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmf(NeighborStatus* self, int neighborIndex, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(8)), value);
	}

	/// <summary>
	/// Clearer for slot offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmg(NeighborStatus* self, int neighborIndex)
	{
		return blk((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(12)));
	}

	/// <summary>
	/// Setter for slot offset 12.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmi(NeighborStatus* self, int neighborIndex, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(12)), value);
	}

	/// <summary>
	/// Clears the aq record at slot offset 16, whose flags byte sits 24 bytes into it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmj(NeighborStatus* self, int neighborIndex)
	{
		return bnq((aq*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(16)));
	}

	/// <summary>
	/// Assigns one aq record to another. The am part at offset 0 is copied with bjv, then the flags
	/// byte at 24 is copied as is, so presence and changed state travel with the value.
	/// </summary>
	internal unsafe static aq* bml(aq* self, aq* _Src)
	{
		bjv((am*)((long)((ulong)((UIntPtr)self)) + 0L), (am*)((long)((ulong)((UIntPtr)_Src)) + 0L));
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 24L)=*(sbyte*)((long)((ulong)((UIntPtr)_Src)) + 24L);
		return self;
	}

	/// <summary>
	/// Clearer for slot offset 44.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmn(NeighborStatus* self, int neighborIndex)
	{
		return blk((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(44)));
	}

	/// <summary>
	/// Setter for slot offset 44.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmp(NeighborStatus* self, int neighborIndex, ushort value)
	{
		return bli((av*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(44)), value);
	}

	/// <summary>
	/// Passes the signed byte field at slot offset 48 to bcc; its flags byte is at 49, where bnn
	/// reads it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmq(NeighborStatus* self, int neighborIndex)
	{
		return bcc((ar*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(48)));
	}

	/// <summary>
	/// bjj with value on the offset-48 signed field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bms(NeighborStatus* self, int neighborIndex, sbyte value)
	{
		return bjj((ar*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(48)), value);
	}

	/// <summary>
	/// bca on the byte field at slot offset 50, the rank that bnn compares.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmt(NeighborStatus* self, int neighborIndex)
	{
		return bca((at*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(50)));
	}

	/// <summary>
	/// bjn with value on the offset-50 rank.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmw(NeighborStatus* self, int neighborIndex, byte value)
	{
		return bjn((at*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(50)), value);
	}

	/// <summary>
	/// bcc on the signed byte field at slot offset 52.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bmx(NeighborStatus* self, int neighborIndex)
	{
		return bcc((ar*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(52)));
	}

	/// <summary>
	/// bjj with value on the offset-52 signed field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bna(NeighborStatus* self, int neighborIndex, sbyte value)
	{
		return bjj((ar*)((long)((ulong)((UIntPtr)djh((ap*)((long)((ulong)((UIntPtr)self)) + 8L), (uint)neighborIndex)))+(long)(52)), value);
	}

	/// <summary>
	/// Returns the number of used neighbor slots, read at offset 344: the list at 8 plus its count
	/// at 336.
	/// </summary>
	internal unsafe static uint bnb(NeighborStatus* self)
	{
		return *(uint*)((long)((ulong)((UIntPtr)self)) + 344L);
	}

	/// <summary>
	/// Empties the neighbor list and returns whether the count was non-zero before. The list is
	/// marked unset and changed only if it was present. The count is zeroed in every case, so slot
	/// contents remain in memory but fall out of range.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bnc(NeighborStatus* self)
	{
		bool result = *(int*)((long)((ulong)((UIntPtr)self)) + 344L) != 0;
		byte flags = *((byte*)((long)((ulong)((UIntPtr)self)) + 348L));
		if ((flags & 4L) == 0L)
		{
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 348L)=(sbyte)((flags | 6L));
		}
		*(int*)((long)((ulong)((UIntPtr)self)) + 344L) = 0;
		return result;
	}

	/// <summary>
	/// Like bnc, but the result is whether the list was present (bit 4 clear), not whether it held
	/// entries; a present list with count 0 returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bni(NeighborStatus* self)
	{
		bool result = (~(*((byte*)((long)((ulong)((UIntPtr)self)) + 348L)) >> 2) & 1) != 0;
		byte flags = *((byte*)((long)((ulong)((UIntPtr)self)) + 348L));
		if ((flags & 4L) == 0L)
		{
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 348L)=(sbyte)((flags | 6L));
		}
		*(int*)((long)((ulong)((UIntPtr)self)) + 344L) = 0;
		return result;
	}

	/// <summary>
	/// Commits each used neighbor slot by running bnl on every 56-byte slot from the list start,
	/// re-reading the count on each pass. With a count of 0, no slot is touched.
	/// </summary>
	internal unsafe static void bnj(NeighborStatus* self)
	{
		NeighborStatus* items = (NeighborStatus*)((long)((ulong)((UIntPtr)self)) + 8L);
		uint index = 0U;
		if (0U < (uint)(*(int*)((long)((ulong)((UIntPtr)items)) + 336L)))
		{
			NeighborStatus* item = items;
			do
			{
				bnl((NeighborItem*)item);
				index += 1U;
				item = (NeighborStatus*)((long)((ulong)((UIntPtr)item)) + 56L);
			}
			while (index < (uint)(*(int*)((long)((ulong)((UIntPtr)items)) + 336L)));
		}
	}

	/// <summary>
	/// Clears each field of one neighbor slot and returns whether any changed. As in blf, each
	/// clear runs before the OR, so none is skipped.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bnk(NeighborItem* self)
	{
		bool result = bca((at*)((long)((ulong)((UIntPtr)self)) + 0L));
		result = (bca((at*)((long)((ulong)((UIntPtr)self)) + 2L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 4L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 8L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 12L)) || result);
		result = (bnq((aq*)((long)((ulong)((UIntPtr)self)) + 16L)) || result);
		result = (blk((av*)((long)((ulong)((UIntPtr)self)) + 44L)) || result);
		result = (bcc((ar*)((long)((ulong)((UIntPtr)self)) + 48L)) || result);
		result = (bca((at*)((long)((ulong)((UIntPtr)self)) + 50L)) || result);
		return bcc((ar*)((long)((ulong)((UIntPtr)self)) + 52L)) || result;
	}

	/// <summary>
	/// Commits each field of one slot, using blj for the 16-bit fields, bnp for the aq record at
	/// 16, and bjo or bjk for the byte fields.
	/// </summary>
	internal unsafe static void bnl(NeighborItem* self)
	{
		bjo((at*)((long)((ulong)((UIntPtr)self)) + 0L));
		bjo((at*)((long)((ulong)((UIntPtr)self)) + 2L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 4L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 8L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 12L));
		bnp((aq*)((long)((ulong)((UIntPtr)self)) + 16L));
		blj((av*)((long)((ulong)((UIntPtr)self)) + 44L));
		bjk((ar*)((long)((ulong)((UIntPtr)self)) + 48L));
		bjo((at*)((long)((ulong)((UIntPtr)self)) + 50L));
		bjk((ar*)((long)((ulong)((UIntPtr)self)) + 52L));
	}

	/// <summary>
	/// Ordering predicate that is true when _Left ranks ahead of _Right: a higher rank (byte at 50)
	/// comes first, and on equal rank a higher signed level (byte at 48) comes first. Example:
	/// ranks 5 and 3 give true; ranks 4 and 4 with levels -60 and -80 give true. If either rank is
	/// unset, or either level is unset on a tie, the result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bnn(CompareRanking* comparer, NeighborItem* _Left, NeighborItem* _Right)
	{
		ushort rightRank;
		ushort leftRank;
		bool result;
		if ((*(byte*)((long)((ulong)((UIntPtr)_Left)) + 51L) & 4) == 0 && (*(byte*)((long)((ulong)((UIntPtr)_Right)) + 51L) & 4) == 0)
		{
			leftRank = (ushort)(*(byte*)((long)((ulong)((UIntPtr)_Left)) + 50L));
			rightRank = (ushort)(*(byte*)((long)((ulong)((UIntPtr)_Right)) + 50L));
		}
		else
		{
			result = false;
			return result;
		}
		if ((uint)leftRank > (uint)rightRank)
		{
			result = true;
		}
		else if (leftRank == rightRank)
		{
			if ((*(byte*)((long)((ulong)((UIntPtr)_Left)) + 49L) & 4) == 0 && (*(byte*)((long)((ulong)((UIntPtr)_Right)) + 49L) & 4) == 0)
			{
				short leftLevel = (short)(*(sbyte*)((long)((ulong)((UIntPtr)_Left)) + 48L));
				short rightLevel = (short)(*(sbyte*)((long)((ulong)((UIntPtr)_Right)) + 48L));
				// The ushort cast converts back to the same short, so this is a plain signed
				// comparison.
				result = (leftLevel > (short)((ushort)rightLevel));
			}
			else
			{
				result = false;
			}
		}
		else
		{
			result = false;
		}
		return result;
	}

	/// <summary>
	/// Commit for an aq record; same steps as blj, with its flags byte at offset 24.
	/// </summary>
	internal unsafe static void bnp(aq* self)
	{
		if ((*(byte*)((long)((ulong)((UIntPtr)self)) + 24L) & 8) != 0)
		{
			bnq(self);
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 24L)=(sbyte)((*(byte*)((long)((ulong)((UIntPtr)self)) + 24L) & 247));
		}
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 24L)=(sbyte)((*(byte*)((long)((ulong)((UIntPtr)self)) + 24L) & 253));
	}

	/// <summary>
	/// Clear for an aq record; same rule as blk, with its flags byte at offset 24.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bnq(aq* self)
	{
		byte flags = *(byte*)((long)((ulong)((UIntPtr)self)) + 24L);
		bool result;
		if ((flags & 4L) != 0L)
		{
			result = false;
		}
		else
		{
			result = true;
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 24L)=(sbyte)((flags | 6L));
		}
		return result;
	}

	/// <summary>
	/// Returns the used-slot count of a list.
	/// </summary>
	internal unsafe static uint bnt(ap* self)
	{
		return *(uint*)((long)((ulong)((UIntPtr)self)) + 336L);
	}

	/// <summary>
	/// Read-only element access: returns slot index when it is below the count and the list is
	/// present, otherwise the spare slot at offset 280. Unlike djh, it leaves the list flags
	/// untouched.
	/// </summary>
	internal unsafe static NeighborItem* bnu(ap* self, uint index)
	{
		NeighborItem* result;
		if (index < (uint)(*(int*)((long)((ulong)((UIntPtr)self)) + 336L)) && (*(byte*)((long)((ulong)((UIntPtr)self)) + 340L) & 4) == 0)
		{
			result = (NeighborItem*)((long)((ulong)((UIntPtr)self)) + (long)(index * 56U));
		}
		else
		{
			result = (NeighborItem*)((long)((ulong)((UIntPtr)self)) + 280L);
		}
		return result;
	}

	/// <summary>
	/// Writable element access. A valid index on a present list sets the list's changed bit and
	/// returns the slot at index * 56; for example, index 2 gives offset 112. Every other case
	/// returns the spare slot at 280 and leaves the flags alone, so writes through it never reach
	/// the listed entries.
	/// </summary>
	internal unsafe static NeighborItem* djh(ap* self, uint index)
	{
		NeighborItem* result;
		if (index < (uint)(*(int*)((long)((ulong)((UIntPtr)self)) + 336L)))
		{
			byte flags = *((byte*)((long)((ulong)((UIntPtr)self)) + 340L));
			if ((flags & 4L) == 0L)
			{
				*(sbyte*)((long)((ulong)((UIntPtr)self)) + 340L)=(sbyte)((flags & 249L | 2L));
				result = (NeighborItem*)((long)((ulong)((UIntPtr)self)) + (long)(index * 56U));
				return result;
			}
		}
		result = (NeighborItem*)((long)((ulong)((UIntPtr)self)) + 280L);
		return result;
	}

	/// <summary>
	/// Start of the slot range: the slot at offset 0.
	/// </summary>
	internal unsafe static NeighborItem* bnv(ap* self)
	{
		return (NeighborItem*)self;
	}

	/// <summary>
	/// End of the slot range: start plus count * 56, or the start itself when the list is unset,
	/// which makes the range empty. Example: a count of 3 gives offset 168.
	/// </summary>
	internal unsafe static NeighborItem* bnw(ap* self)
	{
		if ((*(byte*)((long)((ulong)((UIntPtr)self)) + 340L) & 4) != 0)
		{
			return (NeighborItem*)self;
		}
		return (NeighborItem*)((long)((ulong)((UIntPtr)self)) + (long)(*(int*)((long)((ulong)((UIntPtr)self)) + 336L) * 56));
	}

	/// <summary>
	/// Commits each used slot of a list, like bnj but taking the list directly.
	/// </summary>
	internal unsafe static void bnx(ap* self)
	{
		ap* items = self;
		uint index = 0U;
		if (0U < (uint)(*(int*)((long)((ulong)((UIntPtr)items)) + 336L)))
		{
			ap* item = items;
			do
			{
				bnl((NeighborItem*)item);
				index += 1U;
				item = (ap*)((long)((ulong)((UIntPtr)item)) + 56L);
			}
			while (index < (uint)(*(int*)((long)((ulong)((UIntPtr)self)) + 336L)));
		}
	}

	/// <summary>
	/// True when the list is present, meaning flag bit 4 is clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bny(ap* self)
	{
		return (~(*((byte*)((long)((ulong)((UIntPtr)self)) + 340L)) >> 2) & 1) != 0;
	}

	/// <summary>
	/// Empties a list: marks it unset and changed if it was present, then zeroes the count.
	/// </summary>
	internal unsafe static void bnz(ap* self)
	{
		byte flags = *((byte*)((long)((ulong)((UIntPtr)self)) + 340L));
		if ((flags & 4L) == 0L)
		{
			*(sbyte*)((long)((ulong)((UIntPtr)self)) + 340L)=(sbyte)((flags | 6L));
		}
		*(int*)((long)((ulong)((UIntPtr)self)) + 336L) = 0;
	}

	/// <summary>
	/// True when an aq record is present, meaning bit 4 of its byte at 24 is clear.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool bod(aq* self)
	{
		return (~(*(byte*)((long)((ulong)((UIntPtr)self)) + 24L) >> 2) & 1) != 0;
	}

	/// <summary>
	/// Marks the list present by clearing bit 4 only, leaving the changed bit as it is.
	/// </summary>
	internal unsafe static void boe(ap* self)
	{
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 340L)=(sbyte)((*((byte*)((long)((ulong)((UIntPtr)self)) + 340L)) & 251));
	}

	/// <summary>
	/// Marks the list present and changed: bits 4 and 2 are cleared, then bit 2 is set.
	/// </summary>
	internal unsafe static void bof(ap* self)
	{
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 340L)=(sbyte)((*((byte*)((long)((ulong)((UIntPtr)self)) + 340L)) & 249 | 2));
	}

	internal unsafe static NeighborItem* bog(NeighborItem* _Src)
	{
		return _Src;
	}

	/// <summary>
	/// Equality of two am strings. A capacity at offset 20 of 16 or more means _Right's characters
	/// are behind the pointer at offset 0; below that they are stored inline. Those characters and
	/// _Right's length at 16 are compared against all of _Left by the five-argument bpl, and zero
	/// means equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool boi(am* _Left, am* _Right)
	{
		sbyte* data;
		if (16U <= (uint)(*(int*)((long)((ulong)((UIntPtr)_Right)) + 20L)))
		{
			data = *(sbyte**)_Right;
		}
		else
		{
			data = (sbyte*)_Right;
		}
		uint length = (uint)(*(int*)((long)((ulong)((UIntPtr)_Right)) + 16L));
		return bpl(_Left, 0U, (uint)(*(int*)((long)((ulong)((UIntPtr)_Left)) + 16L)), data, length) == 0;
	}

	/// <summary>
	/// Copies both 32-bit words of a jd pair from _Right.
	/// </summary>
	internal unsafe static jd* bok(jd* self, jd* _Right, void** unused)
	{
		*(int*)self = *(int*)_Right;
		*(int*)((long)((ulong)((UIntPtr)self)) + 4L) = *(int*)((long)((ulong)((UIntPtr)_Right)) + 4L);
		return self;
	}

	/// <summary>
	/// Delegates to boy.
	/// </summary>
	internal unsafe static void bop(NeighborItem* _Left, NeighborItem* _Right)
	{
		boy(_Left, _Right);
	}

	/// <summary>
	/// Fills the jd pair with the first 32 bits stored at _Val1 and at _Val2.
	/// </summary>
	internal unsafe static jd* boq(jd* self, NeighborItem** _Val1, NeighborItem** _Val2, void** unused)
	{
		*(int*)self = *(int*)_Val1;
		*(int*)((long)((ulong)((UIntPtr)self)) + 4L) = *(int*)_Val2;
		return self;
	}

	internal unsafe static NeighborItem** bor(NeighborItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* bos(NeighborItem* item)
	{
		return null;
	}

	internal unsafe static NeighborItem* bot(NeighborItem* item)
	{
		return null;
	}

	internal unsafe static NeighborItem** boz(NeighborItem** _Arg)
	{
		return _Arg;
	}

	internal unsafe static NeighborItem* bpa(NeighborItem* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Copies the slots in [_First, _Last) backwards so the last one lands just before _Dest,
	/// assigning each with bob, and returns the new start of the destination. Working from the end
	/// keeps overlapping ranges intact when the destination lies later in memory. Example: two
	/// slots are written at _Dest - 56 and then _Dest - 112, and _Dest - 112 is returned.
	/// </summary>
	internal unsafe static NeighborItem* bpd(NeighborItem* _First, NeighborItem* _Last, NeighborItem* _Dest)
	{
		NeighborItem* source = _Last;
		NeighborItem* dest = _Dest;
		while (source != _First)
		{
			source = (NeighborItem*)((long)((ulong)((UIntPtr)source)) - 56L);
			dest = (NeighborItem*)((long)((ulong)((UIntPtr)dest)) - 56L);
			bob(dest, source);
		}
		return dest;
	}

	/// <summary>
	/// Returns the tag value that selects the tagged bpd overload.
	/// </summary>
	internal unsafe static _Nonscalar_ptr_iterator_tag bpg(NeighborItem* first, NeighborItem* last)
	{
		return default(_Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Tagged form of the backward copy; same steps, moving _Last and _Dest down directly.
	/// </summary>
	internal unsafe static NeighborItem* bpd(NeighborItem* _First, NeighborItem* _Last, NeighborItem* _Dest, _Nonscalar_ptr_iterator_tag tag)
	{
		while (_Last != _First)
		{
			_Last = (NeighborItem*)((long)((ulong)((UIntPtr)_Last)) - 56L);
			_Dest = (NeighborItem*)((long)((ulong)((UIntPtr)_Dest)) - 56L);
			bob(_Dest, _Last);
		}
		return _Dest;
	}

	internal unsafe static NeighborItem* bpi(NeighborItem* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Compares _Count bytes as unsigned values and returns -1 or 1 at the first difference, or 0
	/// if none differs. A count of 0 returns 0 without reading. distance lets one pointer walk the
	/// second buffer while the first is read at the same offset. Example: bytes 10, 20 against 10,
	/// 30 with count 2 give -1.
	/// </summary>
	internal unsafe static int bpk(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		int result;
		if (_Count == 0U)
		{
			result = 0;
		}
		else
		{
			uint remaining = _Count;
			sbyte* ptr = _First2;
			int comparison = 0;
			byte left = (byte)(*(sbyte*)_First1);
			byte right = (byte)(*(sbyte*)_First2);
			long distance = (long)_First1 - (long)_First2;
			while (true)
			{
				if ((uint)left < (uint)right)
				{
					comparison = -1;
					break;
				}
				if ((uint)left > (uint)right)
				{
					comparison = 1;
					break;
				}
				if (remaining == 1U)
				{
					break;
				}
				remaining -= 1U;
				ptr += 1;
				left = (byte)(*(ptr + distance));
				right = (byte)(*ptr);
			}
			result = comparison;
		}
		return result;
	}

	/// <summary>
	/// Three-way comparison of two am strings. _Right's inline or pointed-to characters are chosen
	/// by the same capacity rule as boi, and the full length of each string is handed to the
	/// five-argument bpl.
	/// </summary>
	internal unsafe static int bpl(am* self, am* _Right)
	{
		sbyte* data;
		if (16U <= (uint)(*(int*)((long)((ulong)((UIntPtr)_Right)) + 20L)))
		{
			data = *(sbyte**)_Right;
		}
		else
		{
			data = (sbyte*)_Right;
		}
		uint length = (uint)(*(int*)((long)((ulong)((UIntPtr)_Right)) + 16L));
		return bpl(self, 0U, (uint)(*(int*)((long)((ulong)((UIntPtr)self)) + 16L)), data, length);
	}

	/// <summary>
	/// Copies an exception_ptr with __ExceptionPtrCopy and returns the target.
	/// </summary>
	[SpecialName]
	internal unsafe static exception_ptr* bpo(exception_ptr* self, exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy((void*)self, (void*)_Rhs);
		return self;
	}

	/// <summary>
	/// Zeroes both words of the iterator base before handing it and _Right to bpq, so no stale
	/// values remain.
	/// </summary>
	[SpecialName]
	internal unsafe static _Iterator_base12* bpp(_Iterator_base12* self, _Iterator_base12* _Right)
	{
		*(int*)((long)((ulong)((UIntPtr)self)) + 0L)=0;
		*(int*)((long)((ulong)((UIntPtr)self)) + 4L)=0;
		bpq(self, _Right);
		return self;
	}

	internal unsafe static void bps(_Iterator_base12* self)
	{
	}

	[SpecialName]
	internal unsafe static jx* bpt(jx* self, jx* source)
	{
		return self;
	}

	internal unsafe static void* bqp(_Ref_count_base* self, type_info* typeInfo)
	{
		return null;
	}

	internal unsafe static void bqr(void* first, void* second)
	{
	}

	/// <summary>
	/// Initialises both result bytes to 0.
	/// </summary>
	internal unsafe static MtrStatusUpdaterReturnValue* bcz(MtrStatusUpdaterReturnValue* self)
	{
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 0L)=0;
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 1L)=0;
		return self;
	}

	/// <summary>
	/// Merges value into self by OR-ing each of the two bytes, so a flag once set stays set across
	/// merges. Example: self 1, 0 merged with value 0, 1 becomes 1, 1.
	/// </summary>
	internal unsafe static MtrStatusUpdaterReturnValue* bqs(MtrStatusUpdaterReturnValue* self, MtrStatusUpdaterReturnValue* value)
	{
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 0L)=(sbyte)((*((byte*)((long)((ulong)((UIntPtr)value)) + 0L)) | *((byte*)((long)((ulong)((UIntPtr)self)) + 0L))));
		*(sbyte*)((long)((ulong)((UIntPtr)self)) + 1L)=(sbyte)((*((byte*)((long)((ulong)((UIntPtr)value)) + 1L)) | *((byte*)((long)((ulong)((UIntPtr)self)) + 1L))));
		return self;
	}

	internal unsafe static _Ignore* bqy(_Ignore* self)
	{
		return self;
	}

	[SpecialName]
	internal unsafe static lz* bqz(lz* self, lz* source)
	{
		return self;
	}

	/// <summary>
	/// Calls bqn with the 32-bit value at offset 8, but only when that value is non-zero.
	/// </summary>
	internal unsafe static void brf(me* self)
	{
		uint value = *(uint*)((long)((ulong)((UIntPtr)self)) + 8L);
		if (value != 0U)
		{
			bqn(value);
		}
	}

	internal unsafe static void brl(MainStatusUpdater.Impl* self)
	{
	}
}
