/*
 * Provides low-level memory helpers for fixed-layout records whose elements each occupy 20 bytes.
 * The allocation routines return null for a zero count. For other failures they call ht and return
 * null, either when the count exceeds the cap or when @new yields null. The release routines pass
 * the pointer straight to delete. The other helpers compute field addresses at fixed byte offsets,
 * step cursors by whole elements, report capacity limits, or write starting values into fields
 * read as 4-byte integers.
 */
using System.Runtime.CompilerServices;

internal partial class Module1
{
	internal static unsafe Interop.BufferRef** OffsetByFour(Interop.BufferRef* buffer)
	{
		// Yields the address 4 bytes into the record, typed as a slot holding a BufferRef pointer;
		// the 8-byte and 12-byte variants below follow the same pattern.
		return (Interop.BufferRef**)((nint)buffer + 4);
	}

	internal static unsafe Interop.BufferRef** OffsetByEight(Interop.BufferRef* buffer)
	{
		return (Interop.BufferRef**)((nint)buffer + 8);
	}

	internal static unsafe uint ElementCount(Interop.l6dizobn7jdt8n_nugrdveg5g06ppr83oed7mm7a2hqpwy5yf89ykm* range)
	{
		// Reads the start at offset 0 and the end at offset 8, then divides their byte distance by
		// the 20-byte element size; a start of 1000 and an end of 1100 gives 5, and any partial
		// element is truncated away.
		return (uint)((*(int*)((nint)range + 8) - *(int*)range) / 20);
	}

	internal static unsafe void DeallocateBlocks(Interop.Allocator* allocator, NORRIRA.Node.MemoryBlock* block, uint count)
	{
		// Only the block pointer reaches delete; allocator and count are not read.
		delete(block);
	}

	internal static unsafe NORRIRA.Node.MemoryBlock* AllocateBlocks(Interop.Allocator* allocator, uint count)
	{
		void* result = null;
		// A zero count returns null without calling @new, so callers must accept null for empty
		// requests.
		if (count == 0)
		{
			return (NORRIRA.Node.MemoryBlock*)result;
		}
		// 214748364 × 20 = 4,294,967,280, which still fits in uint, so the multiplication below
		// cannot wrap for any count passing this check.
		if (214748364u < count)
		{
			ht();
			return null;
		}
		result = @new(count * 20);
		if (result == null)
		{
			ht();
			return null;
		}
		return (NORRIRA.Node.MemoryBlock*)result;
	}

	internal static unsafe uint MaxEntryCount(Interop.ala02174kjk8i44utqtqt75p79n_4mna8vxcant9tb3v* allocator)
	{
		// Same cap as the check in AllocateBlocks, as also reported by MaxItemCount and
		// MaxSlotCount.
		return 214748364u;
	}

	[SpecialName]
	internal static unsafe Interop.Allocator2* AssignFrom(Interop.Allocator2* target, Interop.Allocator2* source)
	{
		return target;
	}

	/// <summary>
	/// Adds steps whole 20-byte elements to the position stored in the first 4 bytes, so 3 steps
	/// add 60 and a negative count moves back; the same pointer is returned for chaining.
	/// </summary>
	internal static unsafe Interop.x_zwn6vo5lb6wgx6f8zyqr9beenq7mphxmt7pnu4erdpg8i8i02zi16xz0l85xcx_rd9qr1p* AdvanceIterator(Interop.x_zwn6vo5lb6wgx6f8zyqr9beenq7mphxmt7pnu4erdpg8i8i02zi16xz0l85xcx_rd9qr1p* iterator, int steps)
	{
		*(int*)iterator += steps * 20;
		return iterator;
	}

	/// <summary>
	/// Stores the value pointer's address as an int in the handle's first 4 bytes; header is not
	/// read.
	/// </summary>
	internal static unsafe Interop.NodeHandle2* SetFirstValue(Interop.NodeHandle2* handle, Interop.BufferRef* value, Interop.FieldHeader* header)
	{
		*(int*)handle = (int)value;
		return handle;
	}

	internal static unsafe uint MaxByteCount(Interop.ByteBuffer* buffer)
	{
		// One below uint.MaxValue, whereas MaxAllocationBytes reports uint.MaxValue itself.
		return uint.MaxValue - 1;
	}

	internal static unsafe Interop.BufferRef** OffsetFromFirstValue(Interop.n9yn7nk0n89_0uj22qsd_vzyoos2uwb2clc53339tbyoas81q4bc6tcj4t5qmtcxg9gq5_d5r6p9jtprmmprj_y0ct8l0w93trdjr_kciw8lftejxvf_zafkgqogvn_uhclvl24mof2kbxykv4527fm_jd9yrbhl3bo8c_x8_0v2be28bkajfhpelhg0bdy8f780onals3d13_gl6ijw4f5exsmee568mdk0r617arq_fw55du7c3_vpsxktrpu196q6wvavnodu_d1fk9vbfif1buoedywjyy0rl7l2s0y25lu7gz166fvc* holder)
	{
		// Dereferences holder to get the stored address and adds 8 to it, so the result points
		// into the referenced record, unlike OffsetByEight, which offsets the given pointer
		// itself.
		return (Interop.BufferRef**)(*(int*)holder + 8);
	}

	/// <summary>
	/// Zeroes both 4-byte fields, then replaces the first with the call's result on target; source
	/// is not read.
	/// </summary>
	internal static unsafe Interop.xs6fab2hz9jvsjwvox38flqsz3ocpdnwgdhymestk0tfzrym_xdkwmmi2w_zi845k2v5udfceyn_w8hoal_bc0s1dn1bi5um3xqgo_p_hbvuc1f7brbcbyxavtotk_ont8hwjatgf_ghnm9uvh6ks9dbfb2c3rjufl311_6eg510x7cbnw0u2tm908x55nvn15imawdgj9nz3c0ttlug4p6qid1117n1apey79n6y7s89nu261f34bvmv_yv_pz719mo* Initialize(Interop.xs6fab2hz9jvsjwvox38flqsz3ocpdnwgdhymestk0tfzrym_xdkwmmi2w_zi845k2v5udfceyn_w8hoal_bc0s1dn1bi5um3xqgo_p_hbvuc1f7brbcbyxavtotk_ont8hwjatgf_ghnm9uvh6ks9dbfb2c3rjufl311_6eg510x7cbnw0u2tm908x55nvn15imawdgj9nz3c0ttlug4p6qid1117n1apey79n6y7s89nu261f34bvmv_yv_pz719mo* target, Interop.SourceHandle* source)
	{
		*(int*)target = 0;
		*(int*)((nint)target + 4) = 0;
		*(int*)target = rikt5rt2a1rhec3jlbjdxu_htclvy9qu5s389u7j2h831xxhm5ffx5agl5enrt78q58ovw5w0__db8rxp4_17epicrbg4teelv40uhkv0_uk3ssznh02rli6s2tipqzn5w9zi4tikmcc0r07jobj_smlck6yx2jy7zij8ana4p6z088ip48hh4a73t8e6xyafkj5efem370orzymf3eems9c6aday1ojtmfsuvifl539msb2hcxn5ujy1n0ssditwqfay24u_cizu892sqmru(target);
		return target;
	}

	internal static unsafe Interop.l_wr0j9spht_8bup0240cy1bv6g_3bgwpv0rsej4kkfc4avw1vunjitivdqhgg771s05m76fk_tx69kvl0cc16ned1oiv8_wlmi4kov1hrcmgnpok5z_ak_xz12iv33cjh0g18vfkhs9wjma8hmssmpoenrg* ReturnSelf(Interop.l_wr0j9spht_8bup0240cy1bv6g_3bgwpv0rsej4kkfc4avw1vunjitivdqhgg771s05m76fk_tx69kvl0cc16ned1oiv8_wlmi4kov1hrcmgnpok5z_ak_xz12iv33cjh0g18vfkhs9wjma8hmssmpoenrg* value)
	{
		return value;
	}

	internal static unsafe void FreeEntries(Interop.ChainCursor* cursor, Interop.BufferRef* entries, uint count)
	{
		delete(entries);
	}

	internal static unsafe sbyte* OffsetByTwelve(Interop.BufferRef* buffer)
	{
		return (sbyte*)((nint)buffer + 12);
	}

	internal static unsafe uint MaxItemCount(Interop.Allocator* allocator)
	{
		return 214748364u;
	}

	/// <summary>
	/// Same stepping as AdvanceIterator, applied to a different cursor type.
	/// </summary>
	internal static unsafe Interop.zbm7ooo_hg0am7uoo4k9ns0mhk6urdd4nsis1j_n4otomjtir7009f9qm180znzyen7idiqzh01tpv* AdvanceCursor(Interop.zbm7ooo_hg0am7uoo4k9ns0mhk6urdd4nsis1j_n4otomjtir7009f9qm180znzyen7idiqzh01tpv* cursor, int steps)
	{
		*(int*)cursor = *(int*)cursor + steps * 20;
		return cursor;
	}

	internal static unsafe Interop.ComparableBuffer* ValidateEntry(Interop.ComparableBuffer* entry)
	{
		// The call's result is discarded and the entry comes back unchanged.
		p4wt1t7qk8kwi1jxjdgtkk9v8_8jii64wob9xxtk5qmbi808t776n4p1pgy5gf4rifz_b_iwuvq42blayhg1_6fm963sd56wnx21k4vlgl78rqjimqhh9e4dlsretj_i3jvyz9k7cd6x831gll2o43u9pxxulx1_kh4b8vusmirssnuvecerz8h6fzgcu4qpndyedi2qte11((Interop.ghpcxwox46b1sblhar4shhsnibnx09sio88iqdyhrslg_dkj7zs4qwalus5giww4x7fg8a31nyri6100hvyxdxd89ic1luvj7fjcsauma15rpq8bwrgci5qvi19k6if55akap1zz69r9iw19hbz16kzt6g2kb9h4unkweebfzcfjdgov3dn2qsdux8n9i7ywttjov*)entry);
		return entry;
	}

	internal static unsafe sbyte* AllocateBytes(Interop.hlkcsto40r2n1sh0m8lv1dflspi9jniz94* allocator, uint count)
	{
		void* result = null;
		// Same zero rule as AllocateBlocks, but count is already in bytes, so there is no
		// multiplication and no cap check.
		if (count == 0)
		{
			return (sbyte*)result;
		}
		result = @new(count);
		if (result == null)
		{
			ht();
			return null;
		}
		return (sbyte*)result;
	}

	internal static unsafe uint MaxAllocationBytes(Interop.hlkcsto40r2n1sh0m8lv1dflspi9jniz94* allocator)
	{
		return uint.MaxValue;
	}

	internal static unsafe Interop.ChainCursor* PassThroughPointer(Interop.ChainCursor* cursor)
	{
		return cursor;
	}

	/// <summary>
	/// Zeroes the header's first two 4-byte fields, the same starting state Initialize writes
	/// before its call.
	/// </summary>
	internal static unsafe Interop.FieldHeader* Reset(Interop.FieldHeader* header)
	{
		*(int*)header = 0;
		*(int*)((nint)header + 4) = 0;
		return header;
	}

	internal static unsafe uint MaxSlotCount(Interop.Allocator* allocator)
	{
		return 214748364u;
	}

	internal static unsafe uint MaxElementCount(Interop.AllocatorTag* tag)
	{
		return uint.MaxValue;
	}
}
