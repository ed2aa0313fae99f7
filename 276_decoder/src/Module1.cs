/*
 * Initializes, clears and reads fixed-layout unmanaged scan records that are reached only through
 * byte offsets, and adds two helpers for a millisecond clock. A ScanStatus holds an RSSI part at
 * offset 0, a preamble scan at 42076 and a spectrum part at 158340. The preamble scan keeps an
 * array of 72-byte channel entries and an array of 76-byte preamble entries. Each optional field
 * is a value followed by a status byte, and a set 4 bit in that byte marks the field absent. Each
 * getter first writes zero with status 4 into its result, then resolves a ticket through bef or
 * beg, and copies a value and its status only when the entry's field has that bit clear.
 */
using System.Runtime.InteropServices;
using NORRIRA.Empsl.Runtime;
using std;
using norrira.wimax.decoder;

internal partial class Module1
{
	/// <summary>
	/// Runs aib and then cjs on the same sub-object, which starts at byte offset 104 of the record.
	/// Nothing else in the record is touched.
	/// </summary>
	internal static unsafe void DestroyMembers(ay* a)
	{
		// Both calls below get this one address cast to different types, so offset 104 has to fit
		// both layouts.
		ay* member = (ay*)((byte*)a + 104);
		Module1.aib((aw*)member);
		Module1.cjs((cj*)member);
	}

	/// <summary>
	/// Returns the milliseconds from start to stop on a clock that wraps once a day. It returns 0
	/// when either timestamp is uint.MaxValue, the value used here for a missing timestamp.
	/// </summary>
	internal static uint GetElapsedTime(uint startTimestamp, uint stopTimestamp)
	{
		bool startMissing = startTimestamp == uint.MaxValue;
		uint result;
		if (startMissing)
		{
			result = 0U;
		}
		else
		{
			bool stopMissing = stopTimestamp == uint.MaxValue;
			if (stopMissing)
			{
				result = 0U;
			}
			else
			{
				// Equal timestamps take this branch and give 0.
				bool sameDay = stopTimestamp >= startTimestamp;
				uint elapsed;
				if (sameDay)
				{
					elapsed = stopTimestamp - startTimestamp;
				}
				else
				{
					// A stop below the start is read as the clock passing midnight, so 86400000
					// (24*60*60*1000 ms) is added. For example, start 86399000 and stop 1000 give
					// 1000 + 86400000 - 86399000 = 2000.
					elapsed = stopTimestamp + 86400000U - startTimestamp;
				}
				result = elapsed;
			}
		}
		return result;
	}

	/// <summary>
	/// Computes the same wrap-around difference as GetElapsedTime and returns true when it is
	/// strictly below the allowed difference. A missing time on either side counts as a difference
	/// of 0, so the result is true for any threshold above 0 and false for a threshold of 0. For
	/// example, last 86399500, new 200 and threshold 1000 give 700, which is below 1000, so the
	/// result is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsTimeStillValid(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
	{
		bool lastMissing = lastValidTime_ms == uint.MaxValue;
		uint difference;
		if (lastMissing)
		{
			difference = 0U;
		}
		else
		{
			bool newMissing = newTime_ms == uint.MaxValue;
			if (newMissing)
			{
				difference = 0U;
			}
			else
			{
				bool sameDay = newTime_ms >= lastValidTime_ms;
				uint elapsed;
				if (sameDay)
				{
					elapsed = newTime_ms - lastValidTime_ms;
				}
				else
				{
					elapsed = newTime_ms + 86400000U - lastValidTime_ms;
				}
				difference = elapsed;
			}
		}
		// The comparison is strict, so a difference exactly equal to validTimeDifference_ms counts
		// as no longer valid.
		return difference < validTimeDifference_ms;
	}

	internal static unsafe void ResetValue(az* a)
	{
		// Forwards to aqh with the fixed arguments true and 0, treating the record as an aw.
		Module1.aqh((aw*)a, true, 0U);
	}

	/// <summary>
	/// A key counts as valid only when its first byte is not 255 and the 16-bit field at byte
	/// offset 2 is not 65535. Either all-ones value marks the key unset.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsKeyValid(SegmentedIeKey* a)
	{
		return *(byte*)a != 255 && *(ushort*)((byte*)a + 2) != 65535;
	}

	/// <summary>
	/// Writes zero to every value field of a 72-byte channel entry and 4 to the status byte after
	/// each one, so all fields start absent. The value/status pairs are: ushort 0/2, byte 4/5,
	/// floats 8, 16 and 24 with statuses 12, 20 and 28, short 32/34, and byte 36/37. Returns the
	/// same pointer.
	/// </summary>
	internal static unsafe ChannelScanData* InitChannelScanData(ChannelScanData* a)
	{
		*(short*)a = 0;
		*(sbyte*)((byte*)a + 2) = 4;
		*(sbyte*)((byte*)a + 4) = 0;
		*(sbyte*)((byte*)a + 5) = 4;
		*(float*)((byte*)a + 8) = 0f;
		*(sbyte*)((byte*)a + 12) = 4;
		*(float*)((byte*)a + 16) = 0f;
		*(sbyte*)((byte*)a + 20) = 4;
		*(float*)((byte*)a + 24) = 0f;
		*(sbyte*)((byte*)a + 28) = 4;
		*(short*)((byte*)a + 32) = 0;
		*(sbyte*)((byte*)a + 34) = 4;
		*(sbyte*)((byte*)a + 36) = 0;
		*(sbyte*)((byte*)a + 37) = 4;
		// The sample list at offset 40 goes to akm and then to ako with 3. The sample getters read
		// the list's count at offset 24 within it and its status byte at offset 28.
		ChannelScanData* samples = (ChannelScanData*)((byte*)a + 40);
		Module1.akm((dr*)samples);
		Module1.ako((dr*)samples, 3U);
		return a;
	}

	/// <summary>
	/// Builds a whole ScanStatus in place. The RSSI part at 0 is set up as InitRssiScan does, the
	/// preamble scan at 42076 as InitPreambleScan does, and the spectrum part at 158340 by
	/// InitSpectrumScan.
	/// </summary>
	internal static unsafe ScanStatus* InitScanStatus(ScanStatus* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((byte*)a + 1) = 4;
		Module1.akc((dq*)((byte*)a + 4));
		// Every getter below uses this base. Its dt part at +108008 (absolute 150084) is the
		// preamble entry array read by GetPreambleMeasurement1 and 2.
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		Module1.akq((ds*)preambleScan);
		Module1.aku((dt*)((byte*)preambleScan + 108008));
		Module1.InitSpectrumScan((SpectrumScan*)((byte*)a + 158340));
		return a;
	}

	/// <summary>
	/// Sets the value byte to 0 with status 4, then runs akc on the part at offset 4.
	/// </summary>
	internal static unsafe RssiScan* InitRssiScan(RssiScan* a)
	{
		*(sbyte*)a = 0;
		*(sbyte*)((byte*)a + 1) = 4;
		Module1.akc((dq*)((byte*)a + 4));
		return a;
	}

	/// <summary>
	/// Runs akq on the channel entry array at offset 0 and aku on the part at 108008. The channel
	/// count and its status byte lie between them, at 108000 and 108004.
	/// </summary>
	internal static unsafe WimaxPreambleScan* InitPreambleScan(WimaxPreambleScan* a)
	{
		Module1.akq((ds*)a);
		Module1.aku((dt*)((byte*)a + 108008));
		return a;
	}

	/// <summary>
	/// Zeroes the int fields at 0 and 8 and the byte at 16, gives each a following status of 4, and
	/// then runs aky on the part from offset 20.
	/// </summary>
	internal static unsafe SpectrumScan* InitSpectrumScan(SpectrumScan* a)
	{
		*(int*)a = 0;
		*(sbyte*)((byte*)a + 4) = 4;
		*(int*)((byte*)a + 8) = 0;
		*(sbyte*)((byte*)a + 12) = 4;
		*(sbyte*)((byte*)a + 16) = 0;
		*(sbyte*)((byte*)a + 17) = 4;
		Module1.aky((du*)((byte*)a + 20));
		return a;
	}

	/// <summary>
	/// Calls azh, bed and bmu in turn on the three parts of a ScanStatus, at the same offsets
	/// InitScanStatus uses.
	/// </summary>
	internal static unsafe void ClearScans(ScanStatus* a)
	{
		Module1.azh((RssiScan*)a);
		Module1.bed((WimaxPreambleScan*)((byte*)a + 42076));
		Module1.bmu((SpectrumScan*)((byte*)a + 158340));
	}

	/// <summary>
	/// Works on the same three parts as ClearScans, passing them to azi, bee and bmv in the same
	/// order.
	/// </summary>
	internal static unsafe void ReleaseScans(ScanStatus* a)
	{
		Module1.azi((RssiScan*)a);
		Module1.bee((WimaxPreambleScan*)((byte*)a + 42076));
		Module1.bmv((SpectrumScan*)((byte*)a + 158340));
	}

	/// <summary>
	/// Maps a ticket to a channel entry through bef and returns that entry's 16-bit value at offset
	/// 0, with its status from offset 2. The caller gets the preset 0 with status 4 when the ticket
	/// does not resolve or the field is absent.
	/// </summary>
	internal static unsafe bf* GetChannelId(ScanStatus* a, bf* b, ScanTicket ticket)
	{
		*(short*)b = 0;
		*(sbyte*)((byte*)b + 2) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		// bef returns 65535 when there is no match. The bound read at a+150076 is the same field
		// as preambleScan+108000 (42076 + 108000), so indexes past the used entries are rejected
		// here.
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			// An index below the count, with the array's status bit clear, selects the entry at
			// index*72. Otherwise the spare 72-byte entry at 107928, right below the count field,
			// is used so the read stays inside the block.
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				// For example, index 3 gives byte offset 216 from the preamble scan base.
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			bool valueValid = (*((byte*)checkedEntry + 2) & 4) == 0;
			if (valueValid)
			{
				// The lookup is repeated with the same inputs for the status and for the value, so
				// it selects the same entry as above.
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				// The whole status byte is copied, not just its 4 bit, so any other bits stored in
				// it reach the caller.
				byte status = *((byte*)statusEntry + 2);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				*(ushort*)b = *(ushort*)valueEntry;
				*((byte*)b + 2) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same ticket lookup as GetChannelId, but the value is a float from the first 8-byte
	/// slot of the entry's sample list at offset 40, with the slot's status at +4.
	/// </summary>
	internal static unsafe bg* GetChannelSample1(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			byte* checkedSamples = (byte*)checkedEntry + 40;
			// Slot 0 is used only when the list holds at least one sample and the list's status
			// bit is clear. Otherwise the slot at offset 16 of the list is read, so an empty list
			// yields that slot's status.
			bool hasSample = 0U < (uint)(*(int*)(checkedSamples + 24)) && (*(checkedSamples + 28) & 4) == 0;
			bg* checkedSample;
			if (hasSample)
			{
				checkedSample = (bg*)checkedSamples;
			}
			else
			{
				// The slot at offset 16 is the fallback for all three sample getters.
				checkedSample = (bg*)(checkedSamples + 16);
			}
			bool sampleValid = (*((byte*)checkedSample + 4) & 4) == 0;
			if (sampleValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* statusSamples = (byte*)statusEntry + 40;
				hasSample = (0U < (uint)(*(int*)(statusSamples + 24)) && (*(statusSamples + 28) & 4) == 0);
				bg* statusSample;
				if (hasSample)
				{
					statusSample = (bg*)statusSamples;
				}
				else
				{
					statusSample = (bg*)(statusSamples + 16);
				}
				byte status = *((byte*)statusSample + 4);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* valueSamples = (byte*)valueEntry + 40;
				hasSample = (0U < (uint)(*(int*)(valueSamples + 24)) && (*(valueSamples + 28) & 4) == 0);
				bg* valueSample;
				if (hasSample)
				{
					valueSample = (bg*)valueSamples;
				}
				else
				{
					valueSample = (bg*)(valueSamples + 16);
				}
				*(float*)b = *(float*)valueSample;
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Works like GetChannelSample1 but reads the slot at offset 8 of the sample list, which
	/// requires a count above 1.
	/// </summary>
	internal static unsafe bg* GetChannelSample2(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			byte* checkedSamples = (byte*)checkedEntry + 40;
			// For example, a count of 1 fails the test 1 < 1, so the slot at offset 16 is read
			// instead of the one at offset 8.
			bool hasSample = 1U < (uint)(*(int*)(checkedSamples + 24)) && (*(checkedSamples + 28) & 4) == 0;
			bg* checkedSample;
			if (hasSample)
			{
				checkedSample = (bg*)(checkedSamples + 8);
			}
			else
			{
				checkedSample = (bg*)(checkedSamples + 16);
			}
			bool sampleValid = (*((byte*)checkedSample + 4) & 4) == 0;
			if (sampleValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* statusSamples = (byte*)statusEntry + 40;
				hasSample = (1U < (uint)(*(int*)(statusSamples + 24)) && (*(statusSamples + 28) & 4) == 0);
				bg* statusSample;
				if (hasSample)
				{
					statusSample = (bg*)(statusSamples + 8);
				}
				else
				{
					statusSample = (bg*)(statusSamples + 16);
				}
				byte status = *((byte*)statusSample + 4);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* valueSamples = (byte*)valueEntry + 40;
				hasSample = (1U < (uint)(*(int*)(valueSamples + 24)) && (*(valueSamples + 28) & 4) == 0);
				bg* valueSample;
				if (hasSample)
				{
					valueSample = (bg*)(valueSamples + 8);
				}
				else
				{
					valueSample = (bg*)(valueSamples + 16);
				}
				*(float*)b = *(float*)valueSample;
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Uses the same ticket lookup and defaults as the other channel getters. It returns the float
	/// and status of the slot at offset 16 of the entry's sample list.
	/// </summary>
	internal static unsafe bg* GetChannelSample3(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			// The count test uses 2, the next step after the 0 and 1 used by the first two sample
			// getters.
			byte* checkedSamples = (byte*)checkedEntry + 40;
			bool hasSample = 2U < (uint)(*(int*)(checkedSamples + 24)) && (*(checkedSamples + 28) & 4) == 0;
			byte* checkedSample;
			if (hasSample)
			{
				checkedSample = checkedSamples + 16;
			}
			else
			{
				checkedSample = checkedSamples + 16;
			}
			bool sampleValid = (*(checkedSample + 4) & 4) == 0;
			if (sampleValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* statusSamples = (byte*)statusEntry + 40;
				hasSample = (2U < (uint)(*(int*)(statusSamples + 24)) && (*(statusSamples + 28) & 4) == 0);
				byte* statusSample;
				if (hasSample)
				{
					statusSample = statusSamples + 16;
				}
				else
				{
					statusSample = statusSamples + 16;
				}
				byte status = *(statusSample + 4);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte* valueSamples = (byte*)valueEntry + 40;
				hasSample = (2U < (uint)(*(int*)(valueSamples + 24)) && (*(valueSamples + 28) & 4) == 0);
				byte* valueSample;
				if (hasSample)
				{
					valueSample = valueSamples + 16;
				}
				else
				{
					valueSample = valueSamples + 16;
				}
				*(float*)b = *(float*)valueSample;
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Returns the float at offset 8 of the resolved channel entry with its status from offset 12.
	/// It follows the same lookup and default rules as GetChannelId.
	/// </summary>
	internal static unsafe bg* GetChannelMeasurement1(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			// The decision rests on this field's own status bit. A set bit leaves b at 0 with
			// status 4 even when the entry exists.
			bool valueValid = (*((byte*)checkedEntry + 12) & 4) == 0;
			if (valueValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte status = *((byte*)statusEntry + 12);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				*(float*)b = *(float*)((byte*)valueEntry + 8);
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Works like GetChannelMeasurement1, but with the float at offset 16 and its status at offset
	/// 20.
	/// </summary>
	internal static unsafe bg* GetChannelMeasurement2(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			// The status at offset 20 belongs to the float at 16.
			bool valueValid = (*((byte*)checkedEntry + 20) & 4) == 0;
			if (valueValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte status = *((byte*)statusEntry + 20);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				*(float*)b = *(float*)((byte*)valueEntry + 16);
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Works like GetChannelMeasurement1, but with the float at offset 24 and its status at offset
	/// 28.
	/// </summary>
	internal static unsafe bg* GetChannelMeasurement3(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			// The status at offset 28 belongs to the float at 24.
			bool valueValid = (*((byte*)checkedEntry + 28) & 4) == 0;
			if (valueValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte status = *((byte*)statusEntry + 28);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				*(float*)b = *(float*)((byte*)valueEntry + 24);
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Returns the 16-bit value at offset 32 of the resolved channel entry with its status from
	/// offset 34. The lookup and defaults match GetChannelId.
	/// </summary>
	internal static unsafe bf* GetChannelSecondId(ScanStatus* a, bf* b, ScanTicket ticket)
	{
		*(short*)b = 0;
		*(sbyte*)((byte*)b + 2) = 4;
		ScanStatus* preambleScan = (ScanStatus*)((byte*)a + 42076);
		uint index = Module1.bef((WimaxPreambleScan*)preambleScan, ticket);
		bool found = index != 65535U && (uint)(*(int*)((byte*)a + 150076)) > index;
		if (found)
		{
			uint count = (uint)(*(int*)((byte*)preambleScan + 108000));
			bool inRange = index < count && (*((byte*)preambleScan + 108004) & 4) == 0;
			ChannelScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
			}
			else
			{
				checkedEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
			}
			// The status at offset 34 belongs to the value at 32.
			bool valueValid = (*((byte*)checkedEntry + 34) & 4) == 0;
			if (valueValid)
			{
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* statusEntry;
				if (inRange)
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					statusEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				byte status = *((byte*)statusEntry + 34);
				inRange = (index < count && (*((byte*)preambleScan + 108004) & 4) == 0);
				ChannelScanData* valueEntry;
				if (inRange)
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + (int)(index * 72U));
				}
				else
				{
					valueEntry = (ChannelScanData*)((byte*)preambleScan + 107928);
				}
				*(ushort*)b = *(ushort*)((byte*)valueEntry + 32);
				*((byte*)b + 2) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Resolves the ticket with beg to a 16-bit preamble index and returns the float at offset 8 of
	/// that 76-byte preamble entry, with its status from offset 12. b keeps 0 with status 4 when
	/// the index is out of bounds or the field is absent.
	/// </summary>
	internal static unsafe bg* GetPreambleMeasurement1(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ushort preambleIndex = Module1.beg((WimaxPreambleScan*)((byte*)a + 42076), ticket);
		uint index = (uint)preambleIndex;
		// The bound at a+157684 is the preamble count field, 150084 + 7600. Unlike the channel
		// getters, there is no separate 65535 check: only this bound decides.
		bool found = index < (uint)(*(int*)((byte*)a + 157684));
		if (found)
		{
			index = (uint)preambleIndex;
			ScanStatus* preambleData = (ScanStatus*)((byte*)a + 150084);
			uint count = (uint)(*(int*)((byte*)preambleData + 7600));
			// An index below the count, with the status bit at 7604 clear, selects the entry at
			// index*76. Otherwise the spare entry at 7524 (7600 - 76) is used. For example, index
			// 2 gives offset 152.
			bool inRange = index < count && (*((byte*)preambleData + 7604) & 4) == 0;
			PreambleScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (PreambleScanData*)((byte*)preambleData + (int)(index * 76U));
			}
			else
			{
				checkedEntry = (PreambleScanData*)((byte*)preambleData + 7524);
			}
			bool valueValid = (*((byte*)checkedEntry + 12) & 4) == 0;
			if (valueValid)
			{
				uint statusIndex = (uint)preambleIndex;
				bool statusInRange = statusIndex < count && (*((byte*)preambleData + 7604) & 4) == 0;
				PreambleScanData* statusEntry;
				if (statusInRange)
				{
					statusEntry = (PreambleScanData*)((byte*)preambleData + (int)(statusIndex * 76U));
				}
				else
				{
					statusEntry = (PreambleScanData*)((byte*)preambleData + 7524);
				}
				byte status = *((byte*)statusEntry + 12);
				index = (uint)preambleIndex;
				bool valueInRange = index < count && (*((byte*)preambleData + 7604) & 4) == 0;
				PreambleScanData* valueEntry;
				if (valueInRange)
				{
					valueEntry = (PreambleScanData*)((byte*)preambleData + (int)(index * 76U));
				}
				else
				{
					valueEntry = (PreambleScanData*)((byte*)preambleData + 7524);
				}
				*(float*)b = *(float*)((byte*)valueEntry + 8);
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}

	/// <summary>
	/// Works like GetPreambleMeasurement1, but reads the float at offset 16 and its status at
	/// offset 20 of the preamble entry.
	/// </summary>
	internal static unsafe bg* GetPreambleMeasurement2(ScanStatus* a, bg* b, ScanTicket ticket)
	{
		*(float*)b = 0f;
		*(sbyte*)((byte*)b + 4) = 4;
		ushort preambleIndex = Module1.beg((WimaxPreambleScan*)((byte*)a + 42076), ticket);
		uint index = (uint)preambleIndex;
		bool found = index < (uint)(*(int*)((byte*)a + 157684));
		if (found)
		{
			index = (uint)preambleIndex;
			ScanStatus* preambleData = (ScanStatus*)((byte*)a + 150084);
			uint count = (uint)(*(int*)((byte*)preambleData + 7600));
			bool inRange = index < count && (*((byte*)preambleData + 7604) & 4) == 0;
			PreambleScanData* checkedEntry;
			if (inRange)
			{
				checkedEntry = (PreambleScanData*)((byte*)preambleData + (int)(index * 76U));
			}
			else
			{
				checkedEntry = (PreambleScanData*)((byte*)preambleData + 7524);
			}
			// The status at offset 20 belongs to the float at 16.
			bool valueValid = (*((byte*)checkedEntry + 20) & 4) == 0;
			if (valueValid)
			{
				uint statusIndex = (uint)preambleIndex;
				bool statusInRange = statusIndex < count && (*((byte*)preambleData + 7604) & 4) == 0;
				PreambleScanData* statusEntry;
				if (statusInRange)
				{
					statusEntry = (PreambleScanData*)((byte*)preambleData + (int)(statusIndex * 76U));
				}
				else
				{
					statusEntry = (PreambleScanData*)((byte*)preambleData + 7524);
				}
				byte status = *((byte*)statusEntry + 20);
				index = (uint)preambleIndex;
				bool valueInRange = index < count && (*((byte*)preambleData + 7604) & 4) == 0;
				PreambleScanData* valueEntry;
				if (valueInRange)
				{
					valueEntry = (PreambleScanData*)((byte*)preambleData + (int)(index * 76U));
				}
				else
				{
					valueEntry = (PreambleScanData*)((byte*)preambleData + 7524);
				}
				*(float*)b = *(float*)((byte*)valueEntry + 16);
				*((byte*)b + 4) = status;
			}
		}
		return b;
	}
}
