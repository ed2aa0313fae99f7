/*
 * Provides the low-level helpers behind a status updater that turns decoded log messages into
 * status updates, working directly on raw struct memory at fixed byte offsets. Many status records
 * carry a flag byte in which bit value 4 marks the record invalid; the Init, Invalidate, Reset and
 * IsValid helpers set, test and clear that byte. ScanTicket, TimeStamp and
 * StatusUpdaterReturnValue are small value records built and read through these helpers, and
 * TimeStamp arithmetic wraps at one day of milliseconds. WimaxStatusUpdater holds only a pointer
 * to a 40-byte Impl that is created, reset, configured and destroyed here, and UpdateStatus passes
 * its work to that Impl. The remaining helpers manage a node-based tree container used inside the
 * live reporting checker.
 */
using empslutil;
using norrira.wimax.decoder;
using NORRIRA.Empsl.Runtime;

internal partial class Module1
{
	/// <summary>
	/// Clears the flag bit with value 2 in the status byte at offset 8. If the bit with value 8 is
	/// set, the record is first invalidated and that bit is cleared, so a record carrying bit 8
	/// always ends up marked invalid.
	/// </summary>
	internal unsafe static void ResetBa(ba* field)
	{
		if ((((byte*)field)[8] & 8) != 0)
		{
			Module1.InvalidateBa(field);
			((byte*)field)[8] = (byte)(((byte*)field)[8] & 247);
		}
		((byte*)field)[8] = (byte)(((byte*)field)[8] & 253);
	}

	/// <summary>
	/// Returns false without changes when the record is already invalid (bit value 4 set).
	/// Otherwise it sets bits 4 and 2 together (OR 6) and returns true. Example: flag byte 0x01
	/// becomes 0x07 and the result is true.
	/// </summary>
	internal unsafe static bool InvalidateBa(ba* field)
	{
		byte b = ((byte*)field)[8];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[8] = (byte)(b | 6);
		}
		return result;
	}

	/// <summary>
	/// Follows the same steps as ResetBa, but the flag byte sits at offset 2.
	/// </summary>
	internal unsafe static void ResetBb(bb* field)
	{
		if ((((byte*)field)[2] & 8) != 0)
		{
			Module1.InvalidateBb(field);
			((byte*)field)[2] = (byte)(((byte*)field)[2] & 247);
		}
		((byte*)field)[2] = (byte)(((byte*)field)[2] & 253);
	}

	/// <summary>
	/// Follows the same steps as InvalidateBa, with the flag byte at offset 2.
	/// </summary>
	internal unsafe static bool InvalidateBb(bb* field)
	{
		byte b = ((byte*)field)[2];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[2] = (byte)(b | 6);
		}
		return result;
	}

	/// <summary>
	/// Follows the same steps as ResetBa, with the flag byte at offset 4.
	/// </summary>
	internal unsafe static void ResetBc(bc* field)
	{
		if ((((byte*)field)[4] & 8) != 0)
		{
			Module1.InvalidateBc(field);
			((byte*)field)[4] = (byte)(((byte*)field)[4] & 247);
		}
		((byte*)field)[4] = (byte)(((byte*)field)[4] & 253);
	}

	internal unsafe static bool InvalidateBc(bc* field)
	{
		byte b = ((byte*)field)[4];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[4] = (byte)(b | 6);
		}
		return result;
	}

	/// <summary>
	/// Follows the same steps as InvalidateBa, with the flag byte at offset 1.
	/// </summary>
	internal unsafe static bool InvalidateBe(be* field)
	{
		byte b = ((byte*)field)[1];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[1] = (byte)(b | 6);
		}
		return result;
	}

	/// <summary>
	/// Zeroes the payload byte and writes 4 to the flag byte, so a new record starts out invalid
	/// and IsValidDz returns false until that bit is cleared.
	/// </summary>
	internal unsafe static dz* InitDz(dz* field)
	{
		((byte*)field)[0] = 0;
		((byte*)field)[1] = 4;
		return field;
	}

	internal unsafe static bool InvalidateDz(dz* field)
	{
		byte b = ((byte*)field)[1];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[1] = (byte)(b | 6);
		}
		return result;
	}

	internal unsafe static bool InvalidateBg(bg* field)
	{
		byte b = ((byte*)field)[4];
		bool result;
		if ((b & 4) != 0)
		{
			result = false;
		}
		else
		{
			result = true;
			((byte*)field)[4] = (byte)(b | 6);
		}
		return result;
	}

	/// <summary>
	/// Zeroes the int at offset 20 and writes 4 to the flag byte at offset 24, leaving the first 20
	/// bytes as they were.
	/// </summary>
	internal unsafe static ea* InitEa(ea* field)
	{
		*(int*)((byte*)field + 20) = 0;
		((byte*)field)[24] = 4;
		return field;
	}

	/// <summary>
	/// Marks the record invalid when it is not already invalid, then always zeroes the int at
	/// offset 20. Unlike InvalidateBa it returns nothing.
	/// </summary>
	internal unsafe static void ClearEa(ea* field)
	{
		byte b = ((byte*)field)[24];
		if ((b & 4) == 0)
		{
			((byte*)field)[24] = (byte)(b | 6);
		}
		*(int*)((byte*)field + 20) = 0;
	}

	internal unsafe static hf* InitHf(hf* field)
	{
		*(int*)((byte*)field + 72) = 0;
		((byte*)field)[76] = 4;
		return field;
	}

	/// <summary>
	/// Zeroes bytes 0 to 4 and sets the flag at offset 17; bytes 5 to 16 are left as they were.
	/// </summary>
	internal unsafe static eb* InitEb(eb* field)
	{
		((byte*)field)[0] = 0;
		((byte*)field)[1] = 0;
		((byte*)field)[2] = 0;
		((byte*)field)[3] = 0;
		((byte*)field)[4] = 0;
		((byte*)field)[17] = 4;
		return field;
	}

	internal unsafe static ec* InitEc(ec* field)
	{
		((byte*)field)[0] = 0;
		((byte*)field)[1] = 0;
		((byte*)field)[2] = 0;
		((byte*)field)[3] = 0;
		((byte*)field)[4] = 4;
		return field;
	}

	internal unsafe static ed* InitEd(ed* field)
	{
		// Lets the address helper clear the first part of the record; the flag byte at offset 16
		// follows it.
		Module1.aqv((norrira.decoder.UmtsStatus_PdpContext_IPv6Address*)field);
		((byte*)field)[16] = 4;
		return field;
	}

	internal unsafe static hg* InitHg(hg* field)
	{
		*(int*)((byte*)field + 8) = 0;
		((byte*)field)[12] = 4;
		return field;
	}

	internal unsafe static hh* InitHh(hh* field)
	{
		*(int*)((byte*)field + 24) = 0;
		((byte*)field)[28] = 4;
		return field;
	}

	/// <summary>
	/// Zeroes 20 entries of two ushorts each, 20 × 4 = 80 bytes. The int right after them at offset
	/// 80 is zeroed, and the flag goes at 84.
	/// </summary>
	internal unsafe static hi* InitHi(hi* field)
	{
		void* ptr = (void*)field;
		for (int i = 19; i >= 0; i--)
		{
			*(ushort*)ptr = 0;
			*(ushort*)((byte*)ptr + 2) = 0;
			ptr = (void*)((byte*)ptr + 4);
		}
		*(int*)((byte*)field + 80) = 0;
		((byte*)field)[84] = 4;
		return field;
	}

	/// <summary>
	/// Follows the same layout as InitHi with 60 four-byte entries, giving 240 bytes, an int at 240
	/// and the flag at 244.
	/// </summary>
	internal unsafe static hj* InitHj(hj* field)
	{
		void* ptr = (void*)field;
		for (int i = 59; i >= 0; i--)
		{
			*(ushort*)ptr = 0;
			*(ushort*)((byte*)ptr + 2) = 0;
			ptr = (void*)((byte*)ptr + 4);
		}
		*(int*)((byte*)field + 240) = 0;
		((byte*)field)[244] = 4;
		return field;
	}

	/// <summary>
	/// Zeroes twelve shorts covering offsets 0 to 22, then the int at 24, and sets the flag at 28.
	/// </summary>
	internal unsafe static hk* InitHk(hk* field)
	{
		*(short*)field = 0;
		*(short*)((byte*)field + 2) = 0;
		*(short*)((byte*)field + 4) = 0;
		*(short*)((byte*)field + 6) = 0;
		*(short*)((byte*)field + 8) = 0;
		*(short*)((byte*)field + 10) = 0;
		*(short*)((byte*)field + 12) = 0;
		*(short*)((byte*)field + 14) = 0;
		*(short*)((byte*)field + 16) = 0;
		*(short*)((byte*)field + 18) = 0;
		*(short*)((byte*)field + 20) = 0;
		*(short*)((byte*)field + 22) = 0;
		*(int*)((byte*)field + 24) = 0;
		((byte*)field)[28] = 4;
		return field;
	}

	internal unsafe static hl* InitHl(hl* field)
	{
		// Walks 32 elements of 80 bytes each. The pointer starts at each element's flag byte
		// (offset 76), so "- 4" reaches that element's int at offset 72. After 32 × 80 = 2560
		// bytes come the outer int at 2560 and the flag at 2564.
		hl* ptr = (hl*)((byte*)field + 76);
		for (int i = 31; i >= 0; i--)
		{
			*(int*)((byte*)ptr - 4) = 0;
			((byte*)ptr)[0] = 4;
			ptr = (hl*)((byte*)ptr + 80);
		}
		*(int*)((byte*)field + 2560) = 0;
		((byte*)field)[2564] = 4;
		return field;
	}

	internal unsafe static hm* InitHm(hm* field)
	{
		// The loop runs 11 times, counting i from 10 down to 0, over elements of 148 bytes. 11 ×
		// 148 = 1628 is where the trailing int starts, and the flag is at 1632.
		void* ptr = (void*)field;
		for (int i = 10; i >= 0; i--)
		{
			Module1.aqw((norrira.decoder.UmtsStatus_PdpContext*)ptr);
			ptr = (void*)((byte*)ptr + 148);
		}
		*(int*)((byte*)field + 1628) = 0;
		((byte*)field)[1632] = 4;
		return field;
	}

	internal unsafe static norrira.decoder.TestCodeDescriptionData* InitTestCodeDescriptionData(norrira.decoder.TestCodeDescriptionData* field)
	{
		*(int*)((byte*)field + 72) = 0;
		((byte*)field)[76] = 4;
		return field;
	}

	internal unsafe static bool IsValidBb(bb* field)
	{
		// Returns true exactly when the bit with value 4 is clear. Example: byte 6 gives 6 >> 2 =
		// 1 and ~1 & 1 = 0, so the result is false; byte 2 gives 0, then ~0 & 1 = 1, so the result
		// is true.
		return (~((sbyte)((byte*)field)[2] >> 2) & 1) != 0;
	}

	internal unsafe static bool IsValidDz(dz* field)
	{
		return (~((sbyte)((byte*)field)[1] >> 2) & 1) != 0;
	}

	/// <summary>
	/// A ticket holds three ints: sort order at 0, argument index at 4 and channel at 8. The
	/// default is order 0, argument 0 and channel 1581.
	/// </summary>
	internal unsafe static ScanTicket* InitScanTicket(ScanTicket* ticket)
	{
		*(int*)ticket = 0;
		*(int*)((byte*)ticket + 4) = 0;
		*(int*)((byte*)ticket + 8) = 1581;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicket(ScanTicket* ticket, ScanTicket.SortOrder type, uint ArgumentIx, uint Channel)
	{
		*(int*)ticket = (int)type;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = (int)Channel;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder1(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 1;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	/// <summary>
	/// This order keeps the channel index in the channel slot at offset 8.
	/// </summary>
	internal unsafe static ScanTicket* InitScanTicketOrder2(ScanTicket* ticket, uint ChannelIx)
	{
		*(int*)ticket = 2;
		*(int*)((byte*)ticket + 4) = 0;
		*(int*)((byte*)ticket + 8) = (int)ChannelIx;
		return ticket;
	}

	/// <summary>
	/// This order stores ChannelIx in the argument slot at offset 4 and leaves the channel slot at
	/// 0.
	/// </summary>
	internal unsafe static ScanTicket* InitScanTicketOrder6(ScanTicket* ticket, uint ChannelIx)
	{
		*(int*)ticket = 6;
		*(int*)((byte*)ticket + 4) = (int)ChannelIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder7(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 7;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder14(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 14;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder8(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 8;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder15(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 15;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder4(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 4;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder9(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 9;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder10(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 10;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder5(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 5;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder11(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 11;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder17(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 17;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder12(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 12;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder13(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 13;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	internal unsafe static ScanTicket* InitScanTicketOrder18(ScanTicket* ticket, uint ArgumentIx)
	{
		*(int*)ticket = 18;
		*(int*)((byte*)ticket + 4) = (int)ArgumentIx;
		*(int*)((byte*)ticket + 8) = 0;
		return ticket;
	}

	/// <summary>
	/// Uses sort order 1, like InitScanTicketOrder1, but puts ChannelIx in the argument slot and
	/// PiIx in the channel slot, so readers get these values through GetArgumentIx and GetChannel.
	/// </summary>
	internal unsafe static ScanTicket* InitScanTicketChannelPi(ScanTicket* ticket, uint ChannelIx, uint PiIx)
	{
		*(int*)ticket = 1;
		*(int*)((byte*)ticket + 4) = (int)ChannelIx;
		*(int*)((byte*)ticket + 8) = (int)PiIx;
		return ticket;
	}

	internal unsafe static ScanTicket.SortOrder GetSortOrder(ScanTicket* ticket)
	{
		return (ScanTicket.SortOrder)(*(int*)ticket);
	}

	internal unsafe static uint GetArgumentIx(ScanTicket* ticket)
	{
		return (uint)(*(int*)((byte*)ticket + 4));
	}

	internal unsafe static uint GetChannel(ScanTicket* ticket)
	{
		return (uint)(*(int*)((byte*)ticket + 8));
	}

	internal unsafe static TimeStamp* InitTimeStamp(TimeStamp* timeStamp, uint timeStampInMs)
	{
		*(int*)timeStamp = (int)timeStampInMs;
		return timeStamp;
	}

	internal unsafe static void SetTimeStamp(TimeStamp* timeStamp, uint timeInMs)
	{
		*(int*)timeStamp = (int)timeInMs;
	}

	/// <summary>
	/// The value -1, which is uint.MaxValue read unsigned, is the invalid marker that
	/// IsTimeStampValid and IsWithinTimeDifference check for.
	/// </summary>
	internal unsafe static void InvalidateTimeStamp(TimeStamp* timeStamp)
	{
		*(int*)timeStamp = -1;
	}

	/// <summary>
	/// Wraps the sum into one day of milliseconds (86,400,000). Example: 86,399,900 + 200 =
	/// 86,400,100, which becomes 100.
	/// </summary>
	internal unsafe static void AddToTimeStamp(TimeStamp* timeStamp, uint timeToAddInMs)
	{
		*(int*)timeStamp = (int)((uint)(*(int*)timeStamp + (int)timeToAddInMs) % 86400000u);
	}

	/// <summary>
	/// Returns the shorter way around the one-day circle between the two times. The unsigned
	/// subtraction may overflow, and adding 86,400,000 brings it back into range. Example: stored
	/// 86,399,000 and compare 1,000 give a wrap-around distance of 1,000 − 86,399,000 + 86,400,000
	/// = 2,000 and a direct distance of 86,398,000, so the result is 2,000.
	/// </summary>
	internal unsafe static uint TimeStampDistance(TimeStamp* timeStamp, uint compareTimeInMs)
	{
		uint num = (uint)(*(int*)timeStamp);
		uint result;
		if (num > compareTimeInMs)
		{
			uint num2 = compareTimeInMs - num + 86400000u;
			uint num3 = num - compareTimeInMs;
			result = ((num3 >= num2) ? num2 : num3);
		}
		else
		{
			uint num4 = num - compareTimeInMs + 86400000u;
			uint num5 = compareTimeInMs - num;
			result = ((num5 >= num4) ? num4 : num5);
		}
		return result;
	}

	internal unsafe static bool IsTimeStampValid(TimeStamp* timeStamp)
	{
		int val;
		if (*(int*)timeStamp == -1)
		{
			val = 0;
		}
		else
		{
			val = (sbyte)1;
		}
		return (byte)val != 0;
	}

	/// <summary>
	/// Never reads timeStamp and just returns the smaller of the two values.
	/// </summary>
	internal unsafe static uint MinOf(TimeStamp* timeStamp, uint first, uint second)
	{
		uint result;
		if (first >= second)
		{
			result = second;
		}
		else
		{
			result = first;
		}
		return result;
	}

	/// <summary>
	/// An invalid time (uint.MaxValue) on either side counts as a difference of 0, which passes
	/// whenever the allowed difference is above 0. Otherwise the forward difference from the last
	/// time to the new time is used, wrapping across midnight.
	/// </summary>
	internal static bool IsWithinTimeDifference(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
	{
		uint num;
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
			uint num2;
			if (newTime_ms >= lastValidTime_ms)
			{
				num2 = newTime_ms - lastValidTime_ms;
			}
			else
			{
				// Example: new 500 and last 86,399,800 give 500 − 86,399,800 + 86,400,000 = 700.
				num2 = newTime_ms - lastValidTime_ms + 86400000u;
			}
			num = num2;
		}
		return (byte)((num < validTimeDifference_ms) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Byte 0 is the forced-update flag and byte 1 is the ordinary update flag. A true value sets
	/// the update flag, and a false one never clears it.
	/// </summary>
	internal unsafe static StatusUpdaterReturnValue* MergeReturnValue(StatusUpdaterReturnValue* returnValue, bool val)
	{
		if (val)
		{
			((byte*)returnValue)[1] = 1;
		}
		return returnValue;
	}

	internal unsafe static StatusUpdaterReturnValue* InitReturnValue(StatusUpdaterReturnValue* returnValue, bool forcedUpdate)
	{
		*(bool*)returnValue = forcedUpdate;
		((byte*)returnValue)[1] = 0;
		return returnValue;
	}

	internal unsafe static bool IsForcedUpdate(StatusUpdaterReturnValue* returnValue)
	{
		return *(byte*)returnValue != 0;
	}

	/// <summary>
	/// True when either flag is set.
	/// </summary>
	internal unsafe static bool HasUpdate(StatusUpdaterReturnValue* returnValue)
	{
		int value;
		if (*(byte*)returnValue == 0 && ((byte*)returnValue)[1] == 0)
		{
			value = 0;
		}
		else
		{
			value = (sbyte)1;
		}
		return (byte)value != 0;
	}

	/// <summary>
	/// ORs both flags of val into returnValue, so merging only ever adds flags.
	/// </summary>
	internal unsafe static StatusUpdaterReturnValue* MergeReturnValue(StatusUpdaterReturnValue* returnValue, StatusUpdaterReturnValue* val)
	{
		if (*(byte*)val != 0)
		{
			((byte*)returnValue)[0] = 1;
		}
		if (((byte*)val)[1] != 0)
		{
			((byte*)returnValue)[1] = 1;
		}
		return returnValue;
	}

	/// <summary>
	/// The checker layout is: enabled byte at 0, int at 4, container at 8, window start timestamp
	/// at 16, and a byte at 20 recording whether this window has already reported. The int and the
	/// timestamp go back to -1, the invalid marker.
	/// </summary>
	internal unsafe static void ResetLiveReportingChecker(LiveReportingChecker* _Pthis)
	{
		*(int*)((byte*)_Pthis + 4) = -1;
		Module1.avj((std.hq*)((byte*)_Pthis + 8));
		*(int*)((byte*)_Pthis + 16) = -1;
		((byte*)_Pthis)[20] = 0;
	}

	internal unsafe static void EnableLiveReporting(LiveReportingChecker* checker)
	{
		*(sbyte*)checker = 1;
	}

	/// <summary>
	/// When disabled, this behaves like HasUpdate. When enabled, it lets at most one ordinary
	/// update through per 500 ms window, while forced updates always pass.
	/// </summary>
	internal unsafe static bool CheckLiveReporting(LiveReportingChecker* _Pthis, uint msgTime, StatusUpdaterReturnValue* retValue)
	{
		if (*(byte*)_Pthis != 0)
		{
			LiveReportingChecker* ptr = (LiveReportingChecker*)((byte*)_Pthis + 16);
			int val;
			// The first message with the window unset starts the window at that message's time.
			if (*(int*)ptr == -1)
			{
				val = 0;
			}
			else
			{
				val = (sbyte)1;
			}
			if ((byte)val == 0)
			{
				*(int*)ptr = (int)msgTime;
			}
			// The window moves forward by exactly 500 ms per call, and the reported byte is
			// cleared. Example: window 1,000 and message 1,600 give distance 600 > 500, so the
			// window becomes 1,500. After a longer gap the window catches up only one step per
			// call.
			if (Module1.TimeStampDistance((TimeStamp*)ptr, msgTime) > 500u)
			{
				*(int*)ptr = (int)((uint)(*(int*)ptr + 500) % 86400000u);
				((byte*)_Pthis)[20] = 0;
			}
			// The first update in a window is reported and recorded, and later calls in the same
			// window pass only forced updates.
			if (((byte*)_Pthis)[20] == 0)
			{
				byte b = (byte)((*(byte*)retValue != 0 || ((byte*)retValue)[1] != 0) ? 1 : 0);
				((byte*)_Pthis)[20] = b;
				return b != 0;
			}
			return *(byte*)retValue != 0;
		}
		else
		{
			int value;
			if (*(byte*)retValue == 0 && ((byte*)retValue)[1] == 0)
			{
				value = 0;
			}
			else
			{
				value = (sbyte)1;
			}
			return (byte)value != 0;
		}
	}

	internal unsafe static NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage extractDecodedMessageFromMsg(Log* log)
	{
		return Module1.extractDecodedMessageFromContainer(Module1.cju(log));
	}

	/// <summary>
	/// Impl holds four sub-updaters at offsets 0, 4, 8 and 12 and a live reporting checker at 16.
	/// The checker is reset inline using the same steps as ResetLiveReportingChecker.
	/// </summary>
	internal unsafe static void ResetImpl(WimaxStatusUpdater.Impl* _Pthis)
	{
		Module1.brk((norrira.wimax.decoder.UmtsStatusUpdater*)_Pthis);
		Module1.brv((norrira.wimax.decoder.TimePosStatusUpdater*)((byte*)_Pthis + 4));
		Module1.bnm((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)_Pthis + 8));
		Module1.bsl((norrira.wimax.decoder.ScanStatusUpdater*)((byte*)_Pthis + 12));
		WimaxStatusUpdater.Impl* ptr = (WimaxStatusUpdater.Impl*)((byte*)_Pthis + 16);
		*(int*)((byte*)ptr + 4) = -1;
		Module1.avj((std.hq*)((byte*)ptr + 8));
		*(int*)((byte*)ptr + 16) = -1;
		((byte*)ptr)[20] = 0;
	}

	/// <summary>
	/// Offset 16 is the enabled byte of the embedded checker.
	/// </summary>
	internal unsafe static void EnableLiveReportingImpl(WimaxStatusUpdater.Impl* impl)
	{
		((byte*)impl)[16] = 1;
	}

	internal unsafe static void SetHardwareImpl(WimaxStatusUpdater.Impl* impl, sbyte* hw)
	{
		Module1.bnn((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)impl + 8), hw);
	}

	internal unsafe static void SetFirstNameImpl(WimaxStatusUpdater.Impl* impl, sbyte* name)
	{
		Module1.bno((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)impl + 8), name);
	}

	internal unsafe static void SetSecondNameImpl(WimaxStatusUpdater.Impl* impl, sbyte* name)
	{
		Module1.bnp((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)impl + 8), name);
	}

	/// <summary>
	/// Allocates the 40-byte Impl and constructs it in place. If construction throws, flag stays
	/// false and the finally block frees the memory before the exception goes on. If allocation
	/// returns null, the updater stores a null Impl pointer.
	/// </summary>
	internal unsafe static WimaxStatusUpdater* CreateWimaxStatusUpdater(WimaxStatusUpdater* updater)
	{
		WimaxStatusUpdater.Impl* ptr = (WimaxStatusUpdater.Impl*)Module1.@new(40u);
		bool flag = false;
		WimaxStatusUpdater.Impl* value;
		try
		{
			if (ptr != null)
			{
				value = Module1.aum(ptr);
			}
			else
			{
				value = null;
			}
			flag = true;
		}
		finally
		{
			if (!flag)
			{
				Module1.delete((void*)ptr);
			}
		}
		*(WimaxStatusUpdater.Impl**)updater = value;
		return updater;
	}

	/// <summary>
	/// Frees the Impl through the owned pointer held in the updater's first slot.
	/// </summary>
	internal unsafe static void DestroyWimaxStatusUpdater(WimaxStatusUpdater* _Pthis)
	{
		Module1.DestroyImplPointer((std.hp*)_Pthis);
	}

	/// <summary>
	/// Reads the Impl pointer without a null check, so this must not be called on an updater whose
	/// creation stored null.
	/// </summary>
	internal unsafe static void ResetWimaxStatusUpdater(WimaxStatusUpdater* updater)
	{
		Module1.ResetImpl(*(WimaxStatusUpdater.Impl**)updater);
	}

	internal unsafe static void SetHardware(WimaxStatusUpdater* _Pthis, sbyte* hw)
	{
		Module1.bnn((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)(*(WimaxStatusUpdater.Impl**)_Pthis) + 8), hw);
	}

	internal unsafe static void SetFirstName(WimaxStatusUpdater* _Pthis, sbyte* name)
	{
		Module1.bno((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)(*(WimaxStatusUpdater.Impl**)_Pthis) + 8), name);
	}

	internal unsafe static void SetSecondName(WimaxStatusUpdater* _Pthis, sbyte* name)
	{
		Module1.bnp((norrira.wimax.decoder.MobileIdStatusUpdater*)((byte*)(*(WimaxStatusUpdater.Impl**)_Pthis) + 8), name);
	}

	internal unsafe static bool UpdateStatus(WimaxStatusUpdater* _Pthis, WimaxEmpslStatus* status, Log* log)
	{
		return Module1.aut(*(WimaxStatusUpdater.Impl**)_Pthis, status, log);
	}

	internal unsafe static std.hp* InitImplPointer(std.hp* _Pthis, WimaxStatusUpdater.Impl* _Ptr)
	{
		*(WimaxStatusUpdater.Impl**)_Pthis = _Ptr;
		return _Pthis;
	}

	/// <summary>
	/// Calls the Impl teardown before freeing the memory, and does nothing when the pointer is
	/// null.
	/// </summary>
	internal unsafe static void DestroyImplPointer(std.hp* _Pthis)
	{
		WimaxStatusUpdater.Impl* ptr = *(WimaxStatusUpdater.Impl**)_Pthis;
		if (ptr != null)
		{
			Module1.avo(ptr);
			Module1.delete((void*)ptr);
		}
	}

	internal unsafe static WimaxStatusUpdater.Impl* GetImplPointer(std.hp* _Pthis)
	{
		return *(WimaxStatusUpdater.Impl**)_Pthis;
	}

	/// <summary>
	/// The container keeps a head node pointer at 0 and an int, zeroed here, at 4. The head node is
	/// created after both fields are cleared.
	/// </summary>
	internal unsafe static std.ho* InitHo(std.ho* _Pthis)
	{
		*(int*)_Pthis = 0;
		*(int*)((byte*)_Pthis + 4) = 0;
		*(int*)_Pthis = (int)Module1.awz((std.hz*)_Pthis);
		return _Pthis;
	}

	internal unsafe static std.hr* CopyTreeIterator(std.hq* source, std.hr* target)
	{
		*(int*)target = *(int*)source;
		return target;
	}

	/// <summary>
	/// Iterators are equal exactly when they point at the same node.
	/// </summary>
	internal unsafe static bool IteratorEquals(std.hn* _Left, std.hn* _Right)
	{
		return (byte)(*(int*)_Left == *(int*)_Right ? 1 : 0) != 0;
	}

	internal unsafe static bool IteratorNotEquals(std.hn* _Left, std.hn* _Right)
	{
		return (byte)((byte)(*(int*)_Left == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
	}

	/// <summary>
	/// Always tears the Impl down, but frees its memory only when bit 1 of flags is set, so it can
	/// also be used on Impl storage that the caller keeps.
	/// </summary>
	internal unsafe static void* DeleteImpl(WimaxStatusUpdater.Impl* impl, uint flags)
	{
		Module1.avo(impl);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)impl);
		}
		return (void*)impl;
	}

	internal unsafe static void FreeHt(std.ht* container)
	{
		Module1.delete(*(void**)container);
	}

	internal unsafe static void FreeHu(std.hu* container)
	{
		Module1.delete(*(void**)container);
	}

	internal unsafe static WimaxStatusUpdater.Impl* GetImplPointerValue(std.hp* _Pthis)
	{
		return *(WimaxStatusUpdater.Impl**)_Pthis;
	}

	/// <summary>
	/// The value argument and the allocator argument are ignored; the tree is built the same way as
	/// InitHo.
	/// </summary>
	internal unsafe static std.hq* InitTree(std.hq* _Pthis, std.hv* _Parg, std.hx* _Al)
	{
		*(int*)_Pthis = 0;
		*(int*)((byte*)_Pthis + 4) = 0;
		*(int*)_Pthis = (int)Module1.awz((std.hz*)_Pthis);
		return _Pthis;
	}

	/// <summary>
	/// Deletes every node below and including _Rootnode. The loop stops at a node whose nil byte
	/// (offset 13) is set. Right subtrees are erased by recursion and the left spine by iteration,
	/// so recursion depth follows only the right links. Each node's left child is read before the
	/// node is deleted.
	/// </summary>
	internal unsafe static void EraseSubtree(std.hq* _Pthis, std.hy* _Rootnode)
	{
		std.hy* ptr = _Rootnode;
		for (std.hy* ptr2 = (std.hy*)(*(int*)((byte*)_Rootnode + 8)); *(byte*)((byte*)ptr + 13) == 0; ptr2 = (std.hy*)(*(int*)((byte*)ptr + 8)))
		{
			Module1.EraseSubtree(_Pthis, ptr2);
			ptr = (std.hy*)(*(int*)ptr);
			Module1.delete((void*)_Rootnode);
			_Rootnode = ptr;
		}
	}

	/// <summary>
	/// The head node's left link (offset 0) points at the leftmost node.
	/// </summary>
	internal unsafe static std.hy** TreeLeftmost(std.hq* _Pthis)
	{
		return *(std.hy***)_Pthis;
	}

	/// <summary>
	/// Reads pointers as 4-byte ints, so these offsets fit 32-bit pointers. The head node's right
	/// link at offset 8 gives the rightmost node.
	/// </summary>
	internal unsafe static std.hy** TreeRightmost(std.hq* _Pthis)
	{
		return (std.hy**)(*(int*)_Pthis + 8);
	}

	/// <summary>
	/// The head node's parent link at offset 4 gives the root.
	/// </summary>
	internal unsafe static std.hy** TreeRoot(std.hq* _Pthis)
	{
		return (std.hy**)(*(int*)_Pthis + 4);
	}

	internal unsafe static std.hx* GetAllocatorSelf(std.hx* allocator)
	{
		return allocator;
	}

	internal unsafe static void FreeHz(std.hz* _Pthis)
	{
		Module1.delete(*(void**)_Pthis);
	}

	internal unsafe static std.hr* InitTreeIterator(std.hr* _Pthis, std.hy* _Pnode, std.ia* _Plist)
	{
		*(std.hy**)_Pthis = _Pnode;
		return _Pthis;
	}

	internal unsafe static std.hn* IncrementIterator(std.hn* _Pthis)
	{
		Module1.awn((std.ib*)_Pthis);
		return _Pthis;
	}

	internal unsafe static std.hy* GetIteratorNode(std.ib* _Pthis)
	{
		return *(std.hy**)_Pthis;
	}

	internal unsafe static std.ht* InitHt(std.ht* _Pthis, std.hv* __unnamed000, std.hx* _Al)
	{
		*(int*)_Pthis = 0;
		*(int*)((byte*)_Pthis + 4) = 0;
		*(int*)_Pthis = (int)Module1.awz((std.hz*)_Pthis);
		return _Pthis;
	}

	internal unsafe static void FreeNode(std.hz* _Pthis, std.hy* _Pnode)
	{
		Module1.delete((void*)_Pnode);
	}

	internal unsafe static std.ig* GetNodeAllocator(std.hz* _Pthis, std.ig* allocator)
	{
		return allocator;
	}

	/// <summary>
	/// Frees the node no matter what _Count is.
	/// </summary>
	internal unsafe static void DeallocateNode(std.ig* allocator, std.hy* _Ptr, uint _Count)
	{
		Module1.delete((void*)_Ptr);
	}

	/// <summary>
	/// Node layout: left link at 0, parent at 4, right at 8, nil flag byte at 13, value at 16.
	/// </summary>
	internal unsafe static sbyte* NodeIsNil(std.hy* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 13);
	}

	internal unsafe static std.hy** NodeLeft(std.hy* _Pnode)
	{
		return (std.hy**)_Pnode;
	}

	internal unsafe static std.hy** NodeParent(std.hy* _Pnode)
	{
		return (std.hy**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.hy** NodeRight(std.hy* _Pnode)
	{
		return (std.hy**)((byte*)_Pnode + 8);
	}

	internal unsafe static std.hs* NodeValue(std.hy* _Pnode)
	{
		return (std.hs*)((byte*)_Pnode + 16);
	}

	internal unsafe static std.hn* InitIterator(std.hn* _Pthis, std.hy* _Pnode, std.ia* _Plist)
	{
		*(std.hy**)_Pthis = _Pnode;
		return _Pthis;
	}

	internal unsafe static std.hu* InitHu(std.hu* _Pthis, std.hx* _Al)
	{
		*(int*)_Pthis = 0;
		*(int*)((byte*)_Pthis + 4) = 0;
		*(int*)_Pthis = (int)Module1.awz((std.hz*)_Pthis);
		return _Pthis;
	}

	internal unsafe static std.ig* GetAllocatorIdentity(std.ig* allocator)
	{
		return allocator;
	}
}
