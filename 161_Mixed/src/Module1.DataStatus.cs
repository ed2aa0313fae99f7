/*
 * Maintains a fixed-layout status record through raw pointer offsets: eight double and three int
 * slots, each followed by a flag byte, plus two embedded byte-string containers at offsets 152 and
 * 176. lmd zeroes every slot and sets each flag to 4, then lme passes the numeric slots to reset
 * helpers and empties both containers. Each setter writes a value and overwrites its flag with
 * exactly 2; the matching clearer passes that slot back to the reset helper. The container
 * routines keep up to 16 bytes inline, with the length as an int at offset 16 and flags at offset
 * 20. Flag value 4 marks an empty state that most readers check first.
 */
using System.Runtime.InteropServices;
using std;
using NORRIRA.Empsl.Runtime;
using NORRIRA.TelraRex.Mixed.Base;
using NORRIRA.TelraRex.Mixed.Base.Template;
using NORRIRA.TelraRex.Mixed.Position;
using StatusStruct = NORRIRA.TelraRex.Mixed.Position.StatusStruct;

internal partial class Module1
{
	/// <summary>
	/// Initializes a record in place and returns the same pointer. Every numeric slot is set to 0
	/// with flag 4, and each container gets length 0 with flag 4. lme then runs over the
	/// already-initialized layout.
	/// </summary>
	internal static unsafe StatusStruct* lmd(StatusStruct* self)
	{
		*(double*)self = 0.0;
		*(sbyte*)((byte*)self + 8L) = 4;
		*(double*)((byte*)self + 16L) = 0.0;
		*(sbyte*)((byte*)self + 24L) = 4;
		*(double*)((byte*)self + 32L) = 0.0;
		*(sbyte*)((byte*)self + 40L) = 4;
		*(double*)((byte*)self + 48L) = 0.0;
		*(sbyte*)((byte*)self + 56L) = 4;
		*(int*)((byte*)self + 64L) = 0;
		*(sbyte*)((byte*)self + 68L) = 4;
		*(double*)((byte*)self + 72L) = 0.0;
		*(sbyte*)((byte*)self + 80L) = 4;
		*(int*)((byte*)self + 88L) = 0;
		*(sbyte*)((byte*)self + 92L) = 4;
		*(int*)((byte*)self + 96L) = 0;
		*(sbyte*)((byte*)self + 100L) = 4;
		*(double*)((byte*)self + 104L) = 0.0;
		*(sbyte*)((byte*)self + 112L) = 4;
		*(double*)((byte*)self + 120L) = 0.0;
		*(sbyte*)((byte*)self + 128L) = 4;
		*(double*)((byte*)self + 136L) = 0.0;
		*(sbyte*)((byte*)self + 144L) = 4;
		*(int*)((byte*)self + 168L) = 0;
		*(sbyte*)((byte*)self + 172L) = 4;
		*(int*)((byte*)self + 192L) = 0;
		*(sbyte*)((byte*)self + 196L) = 4;
		// lme's container step sees flag 4 already set, so it only re-zeroes the lengths. The
		// numeric slots go through their reset helpers.
		Module1.lme(self);
		return self;
	}

	/// <summary>
	/// Resets every slot of an existing record. Offsets follow the same layout as lmd: dh-typed
	/// slots are doubles and mi-typed slots are ints. Each flag sits 8 or 4 bytes after its value.
	/// </summary>
	internal static unsafe void lme(StatusStruct* self)
	{
		Module1.hjl((dh*)self);
		Module1.hjl((dh*)((byte*)self + 16L));
		Module1.hjl((dh*)((byte*)self + 32L));
		Module1.hjl((dh*)((byte*)self + 48L));
		Module1.hjj((mi*)((byte*)self + 64L));
		Module1.hjl((dh*)((byte*)self + 72L));
		Module1.hjj((mi*)((byte*)self + 88L));
		Module1.hjj((mi*)((byte*)self + 96L));
		Module1.hjl((dh*)((byte*)self + 104L));
		Module1.hjl((dh*)((byte*)self + 120L));
		Module1.hjl((dh*)((byte*)self + 136L));
		// Empties the container at 152 as lnp does. If flag value 4 is clear, values 2 and 4 are
		// ORed in. Either way the length at 168 becomes 0, so a container that is already empty
		// only gets its length rewritten.
		byte flags = *(byte*)((byte*)self + 172L);
		if ((flags & 4) == 0)
		{
			*(sbyte*)((byte*)self + 172L) = (sbyte)(flags | 6);
		}
		*(int*)((byte*)self + 168L) = 0;
		byte secondFlags = *(byte*)((byte*)self + 196L);
		if ((secondFlags & 4) == 0)
		{
			*(sbyte*)((byte*)self + 196L) = (sbyte)(secondFlags | 6);
		}
		*(int*)((byte*)self + 192L) = 0;
	}

	/// <summary>
	/// Runs hjk or hji over the same eleven numeric slots that lme resets, then runs lnx on both
	/// containers. It does not write any flag byte directly.
	/// </summary>
	internal static unsafe void lmf(StatusStruct* self)
	{
		Module1.hjk((dh*)self);
		Module1.hjk((dh*)((byte*)self + 16L));
		Module1.hjk((dh*)((byte*)self + 32L));
		Module1.hjk((dh*)((byte*)self + 48L));
		Module1.hji((mi*)((byte*)self + 64L));
		Module1.hjk((dh*)((byte*)self + 72L));
		Module1.hji((mi*)((byte*)self + 88L));
		Module1.hji((mi*)((byte*)self + 96L));
		Module1.hjk((dh*)((byte*)self + 104L));
		Module1.hjk((dh*)((byte*)self + 120L));
		Module1.hjk((dh*)((byte*)self + 136L));
		// The containers start at 152 and 176. Their length and flag fields therefore land at
		// 168/172 and 192/196, the offsets that lme, lnp and lns touch.
		Module1.lnx((aid*)((byte*)self + 152L));
		Module1.lnx((aid*)((byte*)self + 176L));
	}

	/// <summary>
	/// Sets the double at offset 0 and makes its flag exactly 2, which replaces any earlier 4. The
	/// other setters below follow the same pattern at their own offsets, with int slots at 64, 88
	/// and 96.
	/// </summary>
	internal static unsafe void lmh(StatusStruct* self, double* value)
	{
		*(double*)self = *value;
		*(sbyte*)((byte*)self + 8L) = 2;
	}

	/// <summary>
	/// Clears the slot at offset 0 through the shared double reset helper. Each later clearer does
	/// the same for the slot its setter writes.
	/// </summary>
	internal static unsafe void lmi(StatusStruct* self)
	{
		Module1.hjl((dh*)self);
	}

	internal static unsafe void lmk(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 16L) = *value;
		*(sbyte*)((byte*)self + 24L) = 2;
	}

	internal static unsafe void lml(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 16L));
	}

	internal static unsafe void lmn(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 32L) = *value;
		*(sbyte*)((byte*)self + 40L) = 2;
	}

	internal static unsafe void lmo(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 32L));
	}

	internal static unsafe void lmq(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 48L) = *value;
		*(sbyte*)((byte*)self + 56L) = 2;
	}

	internal static unsafe void lmr(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 48L));
	}

	/// <summary>
	/// Int setter: the value is 4 bytes wide, so its flag sits at 68, only 4 bytes later, rather
	/// than 8.
	/// </summary>
	internal static unsafe void lmt(StatusStruct* self, int* value)
	{
		*(int*)((byte*)self + 64L) = *value;
		*(sbyte*)((byte*)self + 68L) = 2;
	}

	internal static unsafe void lmu(StatusStruct* self)
	{
		Module1.hjj((mi*)((byte*)self + 64L));
	}

	internal static unsafe void lmw(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 72L) = *value;
		*(sbyte*)((byte*)self + 80L) = 2;
	}

	internal static unsafe void lmx(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 72L));
	}

	internal static unsafe void lmz(StatusStruct* self, int* value)
	{
		*(int*)((byte*)self + 88L) = *value;
		*(sbyte*)((byte*)self + 92L) = 2;
	}

	internal static unsafe void lna(StatusStruct* self)
	{
		Module1.hjj((mi*)((byte*)self + 88L));
	}

	internal static unsafe void lnc(StatusStruct* self, int* value)
	{
		*(int*)((byte*)self + 96L) = *value;
		*(sbyte*)((byte*)self + 100L) = 2;
	}

	internal static unsafe void lnd(StatusStruct* self)
	{
		Module1.hjj((mi*)((byte*)self + 96L));
	}

	internal static unsafe void lnf(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 104L) = *value;
		*(sbyte*)((byte*)self + 112L) = 2;
	}

	internal static unsafe void lng(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 104L));
	}

	internal static unsafe void lni(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 120L) = *value;
		*(sbyte*)((byte*)self + 128L) = 2;
	}

	internal static unsafe void lnj(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 120L));
	}

	internal static unsafe void lnl(StatusStruct* self, double* value)
	{
		*(double*)((byte*)self + 136L) = *value;
		*(sbyte*)((byte*)self + 144L) = 2;
	}

	internal static unsafe void lnm(StatusStruct* self)
	{
		Module1.hjl((dh*)((byte*)self + 136L));
	}

	/// <summary>
	/// Fills the first container from a cs value through loa. The record pointer is offset to 152
	/// before the call.
	/// </summary>
	internal static unsafe void lno(StatusStruct* self, cs* value)
	{
		Module1.loa(value, (aid*)((byte*)self + 152L));
	}

	/// <summary>
	/// Empties the first container without touching its bytes. The flag gains values 2 and 4 unless
	/// value 4 is already set, and the length drops to 0. lns does the same for the container at
	/// 176.
	/// </summary>
	internal static unsafe void lnp(StatusStruct* self)
	{
		byte flags = *(byte*)((byte*)self + 172L);
		if ((flags & 4) == 0)
		{
			*(sbyte*)((byte*)self + 172L) = (sbyte)(flags | 6);
		}
		*(int*)((byte*)self + 168L) = 0;
	}

	internal static unsafe void lnr(StatusStruct* self, cs* value)
	{
		Module1.loa(value, (aid*)((byte*)self + 176L));
	}

	internal static unsafe void lns(StatusStruct* self)
	{
		byte flags = *(byte*)((byte*)self + 196L);
		if ((flags & 4) == 0)
		{
			*(sbyte*)((byte*)self + 196L) = (sbyte)(flags | 6);
		}
		*(int*)((byte*)self + 192L) = 0;
	}

	/// <summary>
	/// Initializes a container as empty: length 0 and flags exactly 4. The 16 inline bytes are left
	/// as they were.
	/// </summary>
	internal static unsafe aid* lnw(aid* self)
	{
		*(int*)((byte*)self + 16L) = 0;
		*(sbyte*)((byte*)self + 20L) = 4;
		return self;
	}

	/// <summary>
	/// If flag value 8 is set, the container is emptied (flags |6 unless value 4 is already set,
	/// length 0) and value 8 is cleared. Otherwise only value 2 is cleared. Example: flags 0x0A
	/// become 0x0E, then 0x06.
	/// </summary>
	internal static unsafe void lnx(aid* self)
	{
		byte flags = *(byte*)((byte*)self + 20L);
		if ((flags & 8) != 0)
		{
			if ((flags & 4) == 0)
			{
				*(sbyte*)((byte*)self + 20L) = (sbyte)(flags | 6);
			}
			*(int*)((byte*)self + 16L) = 0;
			*(sbyte*)((byte*)self + 20L) = (sbyte)(*(byte*)((byte*)self + 20L) & 247);
			return;
		}
		*(sbyte*)((byte*)self + 20L) = (sbyte)(flags & 253);
	}

	/// <summary>
	/// Empties a container the same way lnp does for the record's first container.
	/// </summary>
	internal static unsafe void lny(aid* self)
	{
		byte flags = *(byte*)((byte*)self + 20L);
		if ((flags & 4) == 0)
		{
			*(sbyte*)((byte*)self + 20L) = (sbyte)(flags | 6);
		}
		*(int*)((byte*)self + 16L) = 0;
	}

	/// <summary>
	/// Returns the raw flag byte at offset 20, including every bit.
	/// </summary>
	internal static unsafe byte log(aid* self)
	{
		return *(byte*)((byte*)self + 20L);
	}

	/// <summary>
	/// Overwrites the flags wholesale. If the new byte has value 4 set, loi is called with size 0
	/// so the stored length matches the empty state.
	/// </summary>
	internal static unsafe void loh(aid* self, byte flags)
	{
		*(byte*)((byte*)self + 20L) = flags;
		if ((flags & 4) != 0)
		{
			Module1.loi(self, 0u);
		}
	}

	/// <summary>
	/// Returns the start of the inline bytes whatever the flags say.
	/// </summary>
	internal static unsafe sbyte* loj(aid* self)
	{
		return (sbyte*)self;
	}

	/// <summary>
	/// Returns the end pointer. When flag value 4 is set, this is the start pointer, so an empty
	/// range has begin equal to end.
	/// </summary>
	internal static unsafe sbyte* lok(aid* self)
	{
		if ((*(byte*)((byte*)self + 20L) & 4) != 0)
		{
			return (sbyte*)self;
		}
		// Otherwise the end is start plus length. For example, length 3 gives start+3.
		return *(int*)((byte*)self + 16L) + (sbyte*)self;
	}

	/// <summary>
	/// Appends one byte by inserting at index -1, which los treats as the current length.
	/// </summary>
	internal static unsafe void lol(aid* self, sbyte* element)
	{
		Module1.los(self, element, -1);
	}

	/// <summary>
	/// True when flag value 4 is clear. The flags are shifted right by 2 and the low bit is
	/// inverted. Example: flags 0x02 give true, flags 0x06 give false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool lom(aid* self)
	{
		return (~(uint)(*(byte*)((byte*)self + 20L) >> 2) & 1U) != 0U;
	}

	/// <summary>
	/// Stores the container address in the first 4 bytes of the aic. lpb later reads that address
	/// back to append. loq does the same.
	/// </summary>
	internal static unsafe aic* lon(aic* self, aid* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	/// <summary>
	/// Equality requires equal lengths and identical flag bytes. If value 4 is set in both, they
	/// compare equal without looking at bytes; otherwise the bytes are compared one by one.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool lop(aid* left, aid* right)
	{
		uint leftLength = (uint)(*(int*)((byte*)left + 16L));
		uint rightLength = (uint)(*(int*)((byte*)right + 16L));
		if (leftLength == rightLength)
		{
			byte leftFlags = *(byte*)((byte*)left + 20L);
			byte rightFlags = *(byte*)((byte*)right + 20L);
			if (leftFlags == rightFlags)
			{
				if ((leftFlags & 4) == 0)
				{
					uint index = 0U;
					uint count = leftLength;
					if (0U < count)
					{
						// leftChar is reached as right plus the byte distance to left plus the
						// index, which is left+index. Because lengths and flags already match,
						// both reads take their in-range branch for every index.
						int offset = (int)((byte*)left - (byte*)right);
						do
						{
							// Example: "ab" against "ax", both length 2 with flags 0. Index 0
							// matches, index 1 differs, and the method returns false.
							sbyte* leftChar = (index < leftLength) ? ((sbyte*)right + (offset + (int)index)) : ((sbyte*)left + 15L);
							sbyte* rightChar = (index < rightLength && (rightFlags & 4) == 0) ? ((sbyte*)right + (int)index) : ((sbyte*)right + 15L);
							if (*leftChar != *rightChar)
							{
								return false;
							}
							index += 1U;
						}
						while (index < count);
					}
					return true;
				}
				return true;
			}
		}
		return false;
	}

	internal static unsafe aic* loq(aic* self, aid* _Cont)
	{
		*(int*)self = (int)_Cont;
		return self;
	}

	/// <summary>
	/// Returns the stored length at offset 16 read as unsigned.
	/// </summary>
	internal static unsafe uint lor(aid* self)
	{
		return (uint)(*(int*)((byte*)self + 16L));
	}

	/// <summary>
	/// Inserts one byte at index, or at the end when index is -1. The result is true only when the
	/// byte was placed, which happens for index -1 with length below 16, or for index below 16.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool los(aid* self, sbyte* elem, int index)
	{
		// Appending writes at position length through loy. A full 16-byte container returns false
		// and the bytes are left as they were.
		if (index == -1)
		{
			uint length = (uint)(*(int*)((byte*)self + 16L));
			if (length < 16U)
			{
				Module1.loy(self, elem, length);
				return true;
			}
		}
		else if (index < 16)
		{
			// An index past the current length first grows the container to that size through loi.
			if ((uint)index > (uint)(*(int*)((byte*)self + 16L)))
			{
				Module1.loi(self, (uint)index);
			}
			// The length only grows while below 16. Inserting into a full container keeps length
			// 16 and pushes the byte at offset 15 out.
			uint currentLength = (uint)(*(int*)((byte*)self + 16L));
			if (currentLength < 16U)
			{
				*(int*)((byte*)self + 16L) = (int)(currentLength + 1U);
			}
			uint newLength = (uint)(*(int*)((byte*)self + 16L));
			// Bytes are shifted up one place from the top down to index+1. Example: "abc" with
			// insert at 1 becomes length 4, with moves 4←3, 3←2, 2←1, after which loy writes at 1.
			uint last = (uint)((newLength >= 15U) ? 15 : newLength);
			uint position = last;
			if (last > (uint)index)
			{
				do
				{
					*((sbyte*)self + (int)position) = *((sbyte*)self + (int)position - 1);
					position -= 1U;
				}
				while (position > (uint)index);
			}
			Module1.loy(self, elem, (uint)index);
			return true;
		}
		// Reached only for index -1 with a full container or an index of 16 or more.
		return false;
	}

	/// <summary>
	/// Returns a pointer to the byte at index. An out-of-range index or flag value 4 yields offset
	/// 15 instead, so the caller always gets a readable address.
	/// </summary>
	internal static unsafe sbyte* lot(aid* self, uint index)
	{
		if (index < (uint)(*(int*)((byte*)self + 16L)) && (*(byte*)((byte*)self + 20L) & 4) == 0)
		{
			return (sbyte*)self + (int)index;
		}
		return (sbyte*)self + 15L;
	}

	/// <summary>
	/// Clears flag values 2 and 4 with mask 249, then sets 2. Example: 0x06 becomes 0x02, and 0x0C
	/// becomes 0x0A.
	/// </summary>
	internal static unsafe void lou(aid* self)
	{
		*(sbyte*)((byte*)self + 20L) = (sbyte)((*(byte*)((byte*)self + 20L) & 249) | 2);
	}

	/// <summary>
	/// Only grows. Sizes at or below the current length leave the container untouched.
	/// </summary>
	internal static unsafe void loz(aid* self, uint size)
	{
		if (size > (uint)(*(int*)((byte*)self + 16L)))
		{
			Module1.loi(self, size);
		}
	}

	/// <summary>
	/// Ignores both arguments and returns a default tag value.
	/// </summary>
	internal static unsafe _Nonscalar_ptr_iterator_tag lpa(sbyte** source, aic* destination)
	{
		_Nonscalar_ptr_iterator_tag result = default(_Nonscalar_ptr_iterator_tag);
		return result;
	}

	/// <summary>
	/// Appends _Val to the container whose address lon or loq stored in the aic, then returns the
	/// same aic. This allows repeated insertion calls.
	/// </summary>
	internal static unsafe aic* lpb(aic* self, sbyte* _Val)
	{
		Module1.los((aid*)(*(int*)self), _Val, -1);
		return self;
	}

	/// <summary>
	/// Returns self unchanged. lpd does the same.
	/// </summary>
	internal static unsafe aic* lpc(aic* self)
	{
		return self;
	}

	internal static unsafe aic* lpd(aic* self)
	{
		return self;
	}

	/// <summary>
	/// Clears flag value 4 only, leaving the length and other bits as they were.
	/// </summary>
	internal static unsafe void lpe(aid* self)
	{
		*(sbyte*)((byte*)self + 20L) = (sbyte)(*(byte*)((byte*)self + 20L) & 251);
	}

	/// <summary>
	/// Allocates 216 bytes and constructs a decoder in them through lpj. A null allocation yields
	/// null.
	/// </summary>
	internal static unsafe CObject* lpf()
	{
		NORRIRA.TelraRex.Mixed.Data.Decoder* memory = (NORRIRA.TelraRex.Mixed.Data.Decoder*)Module1.@new(216u);
		// Set to true only after lpj returns. If lpj throws, the finally block runs hww through
		// the unwind deleter on the raw memory.
		bool constructed = false;
		NORRIRA.TelraRex.Mixed.Data.Decoder* result;
		try
		{
			if (memory != null)
			{
				result = Module1.lpj(memory);
				constructed = true;
			}
			else
			{
				result = null;
				constructed = true;
			}
		}
		finally
		{
			if (!constructed)
			{
				Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(delegate*<NORRIRA.TelraRex.Mixed.Data.Decoder*, void>)(&Module1.hww), (void*)memory);
			}
		}
		return (CObject*)result;
	}

	/// <summary>
	/// Forwards to jub and returns its runtime-class pointer.
	/// </summary>
	internal static unsafe CRuntimeClass* lpg()
	{
		return Module1.jub();
	}

	/// <summary>
	/// Each following pair forwards to kut or kuu on the ReferenceCount at offset 4 of its type and
	/// returns that call's result.
	/// </summary>
	internal static unsafe uint lpu(aiy* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lpv(aiy* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lpz(ajc* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqa(ajc* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqe(ajg* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqf(ajg* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqj(ajk* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqk(ajk* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqo(ajo* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqp(ajo* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqt(ajs* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqu(ajs* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqy(ajw* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lqz(ajw* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrd(aka* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lre(aka* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lri(ake* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrj(ake* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrn(aki* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lro(aki* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrs(akm* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrt(akm* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lrx(akq* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lry(akq* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsc(aku* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsd(aku* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsh(aky* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsi(aky* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsm(alc* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsn(alc* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsr(alg* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lss(alg* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsw(alk* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lsx(alk* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint ltb(alo* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint ltc(alo* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint ltg(als* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint lth(als* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint ltl(alw* self)
	{
		return Module1.kut((ReferenceCount*)((byte*)self + 4L));
	}

	internal static unsafe uint ltm(alw* self)
	{
		return Module1.kuu((ReferenceCount*)((byte*)self + 4L));
	}

	/// <summary>
	/// Returns the nested status record at offset 16, which ltt and ltu also operate on.
	/// </summary>
	internal static unsafe NORRIRA.TelraRex.Mixed.Base.StatusStruct* lts(aml* self)
	{
		return (NORRIRA.TelraRex.Mixed.Base.StatusStruct*)((byte*)self + 16L);
	}

	internal static unsafe void ltt(aml* self)
	{
		Module1.mfb((NORRIRA.TelraRex.Mixed.Data.StatusStruct*)((byte*)self + 16L));
	}

	/// <summary>
	/// Runs mfa on the nested record and always reports 0.
	/// </summary>
	internal static unsafe int ltu(aml* self)
	{
		Module1.mfa((NORRIRA.TelraRex.Mixed.Data.StatusStruct*)((byte*)self + 16L));
		return 0;
	}

	/// <summary>
	/// Always reports a size of 4432 and returns 0.
	/// </summary>
	internal static unsafe int ltv(aml* self, uint* pStatusSize)
	{
		*(int*)pStatusSize = 4432;
		return 0;
	}

	/// <summary>
	/// Writes the address at offset 12, not 16, into *ppStatus as a 4-byte value and returns 0.
	/// </summary>
	internal static unsafe int ltw(aml* self, byte** ppStatus)
	{
		*(int*)ppStatus = (int)((byte*)self + 12L);
		return 0;
	}

	/// <summary>
	/// Builds a two-int pair: *_Val1 at offset 0 and the first 4 bytes of *_Val2 at offset 4. The
	/// third argument is ignored. The following overloads differ only in _Val2's type.
	/// </summary>
	internal static unsafe jt* lxg(jt* self, int* _Val1, aiy.aiz** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxh(jt* self, int* _Val1, ajg.ajh** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxi(jt* self, int* _Val1, ajo.ajp** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxj(jt* self, int* _Val1, ajw.ajx** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxk(jt* self, int* _Val1, ake.akf** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxl(jt* self, int* _Val1, akm.akn** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxm(jt* self, int* _Val1, aku.akv** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxn(jt* self, int* _Val1, alc.ald** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxo(jt* self, int* _Val1, alk.all** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	internal static unsafe jt* lxp(jt* self, int* _Val1, als.alt** _Val2, void** unused)
	{
		*(int*)self = *_Val1;
		*(int*)((byte*)self + 4L) = *(int*)_Val2;
		return self;
	}

	/// <summary>
	/// Returns its argument unchanged. The next four overloads do the same for other pointer types.
	/// </summary>
	internal static unsafe aiy.aiz** lxr(aiy.aiz** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ajg.ajh** lxs(ajg.ajh** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ajo.ajp** lxt(ajo.ajp** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ajw.ajx** lxu(ajw.ajx** _Arg)
	{
		return _Arg;
	}

	internal static unsafe ake.akf** lxv(ake.akf** _Arg)
	{
		return _Arg;
	}
}
