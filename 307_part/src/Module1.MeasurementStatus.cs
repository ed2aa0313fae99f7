/*
 * Accessor and helper routines that work on raw records through byte offsets and pointer casts.
 * MeasurementStatus is handled as nineteen two-byte fields at offsets 8 through 44, each a value
 * byte followed by a flag byte. Setters go through bjj or bjn, which store the value and return
 * true unless it already equals a comparable stored value. Getters convert the raw byte with cfr
 * or cfs, and bje and bjf sweep every field in a fixed order. ServingStatus gets the same
 * set-and-check pattern for its fields at offsets 8 through 20. The rest are 24-byte element
 * allocators, pass-through and empty helpers, a byte swap, and small pair and comparison helpers.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe std.il* bfo(std.ir* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (178956970u < _Count)
			{
				dhc();
				return null;
			}
			result = @new(_Count * 24u);
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (std.il*)result;
	}

	/// <summary>
	/// Performs the same sized allocation as bfo, with the same 178956970 bound and the same
	/// dhc-then-null failure path, and does not read its allocator argument either.
	/// </summary>
	internal static unsafe std.il* bfp(std.it* allocator, uint _Count)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (178956970u < _Count)
			{
				dhc();
				return null;
			}
			result = @new(_Count * 24u);
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (std.il*)result;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe std.ig* bfq(std.ig* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Has an empty body, so calling it neither releases nor changes anything.
	/// </summary>
	internal static unsafe void bfr(std.ir* allocator, std.ig* _Ptr)
	{
	}

	/// <summary>
	/// Returns the pointer it was given, unchanged.
	/// </summary>
	internal static unsafe std.il** bfs(std.il** _Val)
	{
		return _Val;
	}

	internal static unsafe void bft(std.ir* allocator, std.il** _Ptr)
	{
	}

	/// <summary>
	/// Exchanges the two bytes through a temporary. If both pointers name the same byte, that byte
	/// keeps its value.
	/// </summary>
	internal static unsafe void bfu(sbyte* _Left, sbyte* _Right)
	{
		sbyte value = *_Left;
		*_Left = *_Right;
		*_Right = value;
	}

	/// <summary>
	/// When _Ptr is non-null, copies the int-sized value at _V0 into the storage at _Ptr; a null
	/// _Ptr makes the call a no-op. flag ends up true on both branches, so the delete in the
	/// finally block runs only when the try block is left before that assignment.
	/// </summary>
	internal static unsafe void bfv(std.ir* allocator, std.il** _Ptr, std.il** _V0)
	{
		std.il** ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2;
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				flag2 = true;
			}
			flag = flag2;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	internal static unsafe std.il* bfw(uint _Count, std.il* hint)
	{
		void* result = null;
		if (_Count != 0u)
		{
			if (178956970u < _Count)
			{
				dhc();
				return null;
			}
			result = @new(_Count * 24u);
			if (result == null)
			{
				dhc();
				return null;
			}
		}
		return (std.il*)result;
	}

	/// <summary>
	/// Has an empty body, like bfr.
	/// </summary>
	internal static unsafe void bfx(std.it* _Al, std.ig* _Ptr)
	{
	}

	internal static unsafe void bfy(std.it* _Al, std.il** _Ptr)
	{
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe sbyte* bfz(sbyte* _Arg)
	{
		return _Arg;
	}

	internal static unsafe std.il** bga(std.il** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Follows the same steps as bfv: an int-sized copy from _V0 when _Ptr is non-null, with delete
	/// reached only if the try block exits before flag is set.
	/// </summary>
	internal static unsafe void bgb(std.it* _Al, std.il** _Ptr, std.il** _V0)
	{
		std.il** ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2;
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				flag2 = true;
			}
			flag = flag2;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Has an empty body.
	/// </summary>
	internal static unsafe void bgc(std.it* allocator, std.ig* _Ptr)
	{
	}

	internal static unsafe void bgd(std.it* allocator, std.il** _Ptr)
	{
	}

	/// <summary>
	/// Follows the same steps as bfv and bgb, taking a different allocator type that it does not
	/// read.
	/// </summary>
	internal static unsafe void bge(std.it* allocator, std.il** _Ptr, std.il** _V0)
	{
		std.il** ptr = _Ptr;
		bool flag = false;
		try
		{
			bool flag2;
			if (_Ptr == null)
			{
				flag2 = true;
			}
			else
			{
				*(int*)_Ptr = *(int*)_V0;
				flag2 = true;
			}
			flag = flag2;
		}
		finally
		{
			if (!flag)
			{
				delete((void*)ptr, (void*)_Ptr);
			}
		}
	}

	/// <summary>
	/// Has an empty body; neither argument is read.
	/// </summary>
	internal static unsafe void bgh(std._Iterator_base0* iterator, void* pointer)
	{
	}

	/// <summary>
	/// Returns the combined result of bje over every field of the record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgi(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bje(status);
	}

	/// <summary>
	/// Setter for the signed field at offset 8, whose flag byte is at 9. It returns bjj's result,
	/// true only when a write happened.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgm(norrira.mtr.decoder.MeasurementStatus* status, sbyte value)
	{
		return bjj((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 8UL)), value);
	}

	/// <summary>
	/// Runs bcc on the offset-8 field and returns its result.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgn(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 8UL)));
	}

	/// <summary>
	/// Fills result, a value byte followed by a flag byte, from the offset-8 field. It writes the
	/// default 0 with flag 4 first, so a field marked with bit 0x04 still yields a defined result.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.ar* bgp(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.ar* result)
	{
		*(sbyte*)result = 0;
		*((byte*)result + 1) = 4;
		byte flags = *((byte*)status + 9);
		// Only a source flag byte without bit 0x04 is converted. Example: source flags 2 give
		// cfr(raw) with flags 2, while source flags 6 leave 0 with flags 4.
		if ((flags & 4) == 0)
		{
			sbyte raw = *(sbyte*)((byte*)status + 8);
			*(sbyte*)result = cfr(raw);
			*((byte*)result + 1) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the signed field at offset 10, through bjj.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgq(norrira.mtr.decoder.MeasurementStatus* status, sbyte value)
	{
		return bjj((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 10UL)), value);
	}

	/// <summary>
	/// Runs bcc on the offset-10 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgr(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 10UL)));
	}

	/// <summary>
	/// Follows the same steps as bgp for the field at offset 10, reading its flag byte at 11.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.ar* bgt(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.ar* result)
	{
		*(sbyte*)result = 0;
		*((byte*)result + 1) = 4;
		byte flags = *((byte*)status + 11);
		if ((flags & 4) == 0)
		{
			sbyte raw = *(sbyte*)((byte*)status + 10);
			*(sbyte*)result = cfr(raw);
			*((byte*)result + 1) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the unsigned field at offset 12, through bjn.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgu(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL)), value);
	}

	/// <summary>
	/// Runs bca on the offset-12 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgv(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL)));
	}

	/// <summary>
	/// Float getter. result holds a float at offset 0 and a flag byte at offset 4. It defaults to
	/// 0f with flag 4, and is replaced by cfs of the raw byte and the source flags at offset 13
	/// when bit 0x04 is clear.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.au* bgx(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.au* result)
	{
		*(float*)result = 0f;
		*((byte*)result + 4) = 4;
		byte flags = *((byte*)status + 13);
		if ((flags & 4) == 0)
		{
			byte raw = *((byte*)status + 12);
			*(float*)result = cfs(raw);
			*((byte*)result + 4) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the unsigned field at offset 14.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgy(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bgz(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL)));
	}

	/// <summary>
	/// Follows the same steps as bgx for the field at offset 14, reading its flag byte at 15.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.au* bhb(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.au* result)
	{
		*(float*)result = 0f;
		*((byte*)result + 4) = 4;
		byte flags = *((byte*)status + 15);
		if ((flags & 4) == 0)
		{
			byte raw = *((byte*)status + 14);
			*(float*)result = cfs(raw);
			*((byte*)result + 4) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the signed field at offset 16, through bjj.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhc(norrira.mtr.decoder.MeasurementStatus* status, sbyte value)
	{
		return bjj((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 16UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhd(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 16UL)));
	}

	/// <summary>
	/// Follows the same steps as bgp for the offset-16 field and its flag byte at 17.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.ar* bhf(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.ar* result)
	{
		*(sbyte*)result = 0;
		*((byte*)result + 1) = 4;
		byte flags = *((byte*)status + 17);
		if ((flags & 4) == 0)
		{
			sbyte raw = *(sbyte*)((byte*)status + 16);
			*(sbyte*)result = cfr(raw);
			*((byte*)result + 1) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the signed field at offset 18.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhg(norrira.mtr.decoder.MeasurementStatus* status, sbyte value)
	{
		return bjj((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 18UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhh(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 18UL)));
	}

	/// <summary>
	/// Follows the same steps as bgp for the offset-18 field and its flag byte at 19.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.ar* bhj(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.ar* result)
	{
		*(sbyte*)result = 0;
		*((byte*)result + 1) = 4;
		byte flags = *((byte*)status + 19);
		if ((flags & 4) == 0)
		{
			sbyte raw = *(sbyte*)((byte*)status + 18);
			*(sbyte*)result = cfr(raw);
			*((byte*)result + 1) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the unsigned field at offset 20.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhk(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 20UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhl(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 20UL)));
	}

	/// <summary>
	/// Follows the same steps as bgx for the offset-20 field and its flag byte at 21.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.au* bhn(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.au* result)
	{
		*(float*)result = 0f;
		*((byte*)result + 4) = 4;
		byte flags = *((byte*)status + 21);
		if ((flags & 4) == 0)
		{
			byte raw = *((byte*)status + 20);
			*(float*)result = cfs(raw);
			*((byte*)result + 4) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the unsigned field at offset 22.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bho(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 22UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhp(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 22UL)));
	}

	/// <summary>
	/// Follows the same steps as bgx for the offset-22 field and its flag byte at 23.
	/// </summary>
	internal static unsafe NORRIRA.Empsl.Runtime.au* bhr(norrira.mtr.decoder.MeasurementStatus* status, NORRIRA.Empsl.Runtime.au* result)
	{
		*(float*)result = 0f;
		*((byte*)result + 4) = 4;
		byte flags = *((byte*)status + 23);
		if ((flags & 4) == 0)
		{
			byte raw = *((byte*)status + 22);
			*(float*)result = cfs(raw);
			*((byte*)result + 4) = flags;
		}
		return result;
	}

	/// <summary>
	/// Setter for the unsigned field at offset 24. This pair and the pairs after it, up to offset
	/// 44, each combine a bjn setter with a bca or bcc call on the same offset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhs(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 24UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bht(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 24UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 26.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhw(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 26UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhx(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 26UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 28.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bhz(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 28UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bia(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 28UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 30.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bid(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 30UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bie(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 30UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 32.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bih(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 32UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bii(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 32UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 34.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bik(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 34UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bil(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 34UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 36.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bio(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 36UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bip(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 36UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 38.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bir(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 38UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bis(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 38UL)));
	}

	/// <summary>
	/// Setter for the signed field at offset 40. It is the only signed field after offset 18, so it
	/// uses bjj and bcc.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool biu(norrira.mtr.decoder.MeasurementStatus* status, sbyte value)
	{
		return bjj((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 40UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool biv(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 40UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 42.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bix(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 42UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool biy(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 42UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 44, the last field of the record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bja(norrira.mtr.decoder.MeasurementStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 44UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjb(norrira.mtr.decoder.MeasurementStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 44UL)));
	}

	/// <summary>
	/// Calls bcc or bca on all nineteen fields and ORs the results. Each call sits on the left of
	/// ||, so it runs even after an earlier field returned true; swapping the operands would
	/// short-circuit and skip the later fields. The signed fields at offsets 8, 10, 16, 18 and 40
	/// use bcc, and the rest use bca.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bje(norrira.mtr.decoder.MeasurementStatus* status)
	{
		bool result = bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 8UL)));
		result = (bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 10UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL))) || result);
		result = (bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 16UL))) || result);
		result = (bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 18UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 20UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 22UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 24UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 26UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 28UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 30UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 32UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 34UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 36UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 38UL))) || result);
		result = (bcc((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 40UL))) || result);
		result = (bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 42UL))) || result);
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 44UL))) || result;
	}

	/// <summary>
	/// Applies bjk or bjo to each of the same nineteen fields, using the same signed and unsigned
	/// split as bje, in ascending offset order.
	/// </summary>
	internal static unsafe void bjf(norrira.mtr.decoder.MeasurementStatus* status)
	{
		bjk((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 8UL)));
		bjk((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 10UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL)));
		bjk((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 16UL)));
		bjk((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 18UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 20UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 22UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 24UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 26UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 28UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 30UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 32UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 34UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 36UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 38UL)));
		bjk((NORRIRA.Empsl.Runtime.ar*)((long)((ulong)status + 40UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 42UL)));
		bjo((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 44UL)));
	}

	/// <summary>
	/// Writes the value and the given flag byte as they are, with no comparison.
	/// </summary>
	internal static unsafe void bjg(NORRIRA.Empsl.Runtime.ar* field, sbyte value, byte flags)
	{
		*(sbyte*)field = value;
		*((byte*)field + 1) = flags;
	}

	/// <summary>
	/// Writes the value with flag byte 2 unconditionally, the same state bjj leaves after a write.
	/// </summary>
	internal static unsafe void bjg(NORRIRA.Empsl.Runtime.ar* field, sbyte value)
	{
		*(sbyte*)field = value;
		*((byte*)field + 1) = 2;
	}

	internal unsafe static sbyte bjh(NORRIRA.Empsl.Runtime.ar* field)
	{
		return *(sbyte*)field;
	}

	internal unsafe static byte bji(NORRIRA.Empsl.Runtime.ar* field)
	{
		return *((byte*)field + 1);
	}

	/// <summary>
	/// Returns false without writing only when bit 0x04 of the flag byte is clear and the stored
	/// value already equals value. Otherwise it stores value, replaces the whole flag byte with 2
	/// so bits such as 0x04 and 0x08 are dropped, and returns true. Example: stored 5 with flags 2
	/// and value 5 gives false; flags 4 and value 5 gives true and flags 2.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjj(NORRIRA.Empsl.Runtime.ar* field, sbyte value)
	{
		if ((*((byte*)field + 1) & 4) == 0)
		{
			byte b = (byte)(value == *(sbyte*)field ? 1 : 0);
			if (b != 0)
			{
				return false;
			}
		}
		*(sbyte*)field = value;
		*((byte*)field + 1) = 2;
		return true;
	}

	/// <summary>
	/// If bit 0x08 is set, calls bcc on the field and then clears that bit, since 247 masks off
	/// 0x08. In every case it then clears bit 0x02, since 253 masks off 0x02, and leaves the other
	/// bits alone. Example: flags 0x0A run bcc and end as 0x00; flags 0x02 end as 0x00 without bcc.
	/// </summary>
	internal static unsafe void bjk(NORRIRA.Empsl.Runtime.ar* field)
	{
		if ((*((byte*)field + 1) & 8) != 0)
		{
			bcc(field);
			*((byte*)field + 1) = (byte)(*((byte*)field + 1) & 247);
		}
		*((byte*)field + 1) = (byte)(*((byte*)field + 1) & 253);
	}

	internal unsafe static byte bjl(NORRIRA.Empsl.Runtime.at* field)
	{
		return *(byte*)field;
	}

	internal unsafe static byte bjm(NORRIRA.Empsl.Runtime.at* field)
	{
		return *((byte*)field + 1);
	}

	/// <summary>
	/// Follows the same compare-then-write rule as bjj for an unsigned field: false when a
	/// comparable stored value already matches, otherwise store value, set flags to 2 and return
	/// true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjn(NORRIRA.Empsl.Runtime.at* field, byte value)
	{
		if ((*((byte*)field + 1) & 4) == 0)
		{
			byte b = (byte)(value == *(byte*)field ? 1 : 0);
			if (b != 0)
			{
				return false;
			}
		}
		*(byte*)field = value;
		*((byte*)field + 1) = 2;
		return true;
	}

	/// <summary>
	/// Follows the same steps as bjk, but calls bca when bit 0x08 is set and then clears bits 0x08
	/// and 0x02.
	/// </summary>
	internal static unsafe void bjo(NORRIRA.Empsl.Runtime.at* field)
	{
		if ((*((byte*)field + 1) & 8) != 0)
		{
			bca(field);
			*((byte*)field + 1) = (byte)(*((byte*)field + 1) & 247);
		}
		*((byte*)field + 1) = (byte)(*((byte*)field + 1) & 253);
	}

	/// <summary>
	/// Stores the float and the flag byte at offset 4 as given, with no comparison.
	/// </summary>
	internal unsafe static void bjp(NORRIRA.Empsl.Runtime.au* field, float value, byte flags)
	{
		*(float*)field = value;
		*((byte*)field + 4) = flags;
	}

	/// <summary>
	/// Equality test that never writes. It is true only when bit 0x04 is clear and the stored value
	/// equals value, and always false while bit 0x04 is set.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjr(NORRIRA.Empsl.Runtime.ar* field, sbyte value)
	{
		if ((*((byte*)field + 1) & 4) == 0)
		{
			return (byte)(value == *(sbyte*)field ? 1 : 0) != 0;
		}
		return false;
	}

	/// <summary>
	/// Follows the same test as bjr for an unsigned field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjs(NORRIRA.Empsl.Runtime.at* field, byte value)
	{
		if ((*((byte*)field + 1) & 4) == 0)
		{
			return (byte)(value == *(byte*)field ? 1 : 0) != 0;
		}
		return false;
	}

	/// <summary>
	/// Stores value with flag byte 2 unconditionally and reports nothing, unlike bjn.
	/// </summary>
	internal static unsafe void bjt(NORRIRA.Empsl.Runtime.at* field, byte value)
	{
		*(byte*)field = value;
		*((byte*)field + 1) = 2;
	}

	/// <summary>
	/// Forwards to the four-argument axk, passing 0 and 0xFFFFFFFF, the largest uint, as the last
	/// two arguments.
	/// </summary>
	internal static unsafe std.am* axk(std.am* pair, std.am* _Right)
	{
		return axk(pair, _Right, 0u, 4294967295u);
	}

	/// <summary>
	/// Skips the call when both pointers are the same address, so axk never receives one object as
	/// both arguments. It returns pair either way.
	/// </summary>
	internal static unsafe std.am* bjv(std.am* pair, std.am* _Right)
	{
		if (pair != _Right)
		{
			axk(pair, _Right, 0u, 4294967295u);
		}
		return pair;
	}

	internal static unsafe void bjw(std.fj* allocator, std.br* other)
	{
	}

	/// <summary>
	/// Returns true for any arguments without reading them.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjx(std.bq* left, std.bq* right)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjy(std.br* _Left, std.br* _Right)
	{
		return true;
	}

	/// <summary>
	/// Returns false for any arguments, the opposite of bjy.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bjz(std.br* _Left, std.br* _Right)
	{
		return false;
	}

	/// <summary>
	/// Zeroes the ints at offsets 16 and 20 before calling azt(pair, false, 0), then returns pair.
	/// </summary>
	internal static unsafe std.am* ava(std.am* pair)
	{
		*(int*)((byte*)pair + 16) = 0;
		*(int*)((byte*)pair + 20) = 0;
		azt(pair, false, 0u);
		return pair;
	}

	/// <summary>
	/// Returns blf's combined result for the ServingStatus record.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkc(norrira.mtr.decoder.ServingStatus* status)
	{
		return blf(status);
	}

	/// <summary>
	/// Setter for the ServingStatus field at offset 8, through bli with a ushort value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkf(norrira.mtr.decoder.ServingStatus* status, ushort value)
	{
		return bli((NORRIRA.Empsl.Runtime.av*)((long)((ulong)status + 8UL)), value);
	}

	/// <summary>
	/// Runs blk on the offset-8 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkg(norrira.mtr.decoder.ServingStatus* status)
	{
		return blk((NORRIRA.Empsl.Runtime.av*)((long)((ulong)status + 8UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 12, using the same bjn rule as the MeasurementStatus
	/// fields.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bki(norrira.mtr.decoder.ServingStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkj(norrira.mtr.decoder.ServingStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 12UL)));
	}

	/// <summary>
	/// Setter for the unsigned field at offset 14.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkm(norrira.mtr.decoder.ServingStatus* status, byte value)
	{
		return bjn((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL)), value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkn(norrira.mtr.decoder.ServingStatus* status)
	{
		return bca((NORRIRA.Empsl.Runtime.at*)((long)((ulong)status + 14UL)));
	}

	/// <summary>
	/// Setter for the ushort field at offset 16, through bli.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkp(norrira.mtr.decoder.ServingStatus* status, ushort value)
	{
		return bli((NORRIRA.Empsl.Runtime.av*)((long)((ulong)status + 16UL)), value);
	}

	/// <summary>
	/// Runs blk on the offset-16 field.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bkq(norrira.mtr.decoder.ServingStatus* status)
	{
		return blk((NORRIRA.Empsl.Runtime.av*)((long)((ulong)status + 16UL)));
	}

	/// <summary>
	/// Setter for the ushort field at offset 20, through bli.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool bks(norrira.mtr.decoder.ServingStatus* status, ushort value)
	{
		return bli((NORRIRA.Empsl.Runtime.av*)((long)((ulong)status + 20UL)), value);
	}
}
