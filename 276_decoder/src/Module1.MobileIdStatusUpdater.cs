/*
 * Raw-memory helpers for scan data and mobile-ID status. Paired routines over ushort ranges and
 * 72-byte ChannelScanData ranges hand sub-ranges to comparison-specific routines; bmr and bnj test
 * a time window, and bmu through bnc reset counts and flags inside spectrum and status records. A
 * MobileIdStatusUpdater holds a pointer to a 72-byte Impl with three 24-byte string slots at
 * offsets 0, 24 and 48: bnk creates it, bnn/bno/bnp fill the slots, bnq copies slots into a
 * status, and bnl frees it. The dv, dw and dx records share one layout: inline bytes, a fallback
 * byte, an element count and a flags byte whose 4 bit marks the record as having no value.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Decoder.Framework.MessageIdentification;
using norrira.wimax.decoder;

internal static partial class Module1
{
    /// <summary>
    /// When the range holds more than 40 ushort elements, bkr runs on three evenly spaced triples
    /// and then on their three middle points; otherwise it runs once on (_First, _Mid, _Last).
    /// Example: 49 elements gives step (49+1)/8 = 6, so the triples are offsets 0/6/12,
    /// _Mid-6/_Mid/_Mid+6 and _Last-12/_Last-6/_Last.
    /// </summary>
    internal unsafe static void bja(ushort* _First, ushort* _Mid, ushort* _Last, CompareLessCinrPowerByPreamble _Pred)
    {
        // The pointer difference is in bytes, so shifting right by one turns it into a count of
        // two-byte ushort elements.
        int count = (int)(((nint)_Last - (nint)_First) >> 1);
        if (40 < count)
        {
            uint step = (uint)((count + 1) / 8);
            ushort* firstMid = _First + step;
            bkr(_First, firstMid, _First + 2 * step, _Pred);
            bkr(_Mid - step, _Mid, _Mid + step, _Pred);
            ushort* lastMid = _Last - step;
            bkr(_Last - 2 * step, lastMid, _Last, _Pred);
            // This last call reuses the middle point of each triple above, so it must come after
            // the three triple calls.
            bkr(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            bkr(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Calls bkt once for each prefix of the range that holds at least two elements, shrinking
    /// _Last by one element after each call. Example: 5 elements (10 bytes) gives calls on 5, 4, 3
    /// and 2 elements, then the loop ends at 2 bytes.
    /// </summary>
    internal unsafe static void bjc(ushort* _First, ushort* _Last, CompareLessCinrPowerByPreamble _Pred)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        // Masking with -2 clears the low bit of the byte count; the loop only starts when more
        // than one ushort element (more than 2 bytes) is in the range.
        if (2 < (byteCount & -2))
        {
            int remaining = byteCount;
            do
            {
                bkt(_First, _Last, _Pred);
                // _Last is a ushort pointer, so the decrement drops one element, and remaining
                // drops by the matching 2 bytes to keep the loop test in step with it.
                _Last--;
                remaining -= 2;
            }
            while (2 < (remaining & -2));
        }
    }

    /// <summary>
    /// Same layout as bja, but each triple goes to bku with a CompareLessPreamblePowerByPreamble
    /// predicate; ranges of 40 elements or fewer get one bku call.
    /// </summary>
    internal unsafe static void bje(ushort* _First, ushort* _Mid, ushort* _Last, CompareLessPreamblePowerByPreamble _Pred)
    {
        int count = (int)(((nint)_Last - (nint)_First) >> 1);
        if (40 < count)
        {
            uint step = (uint)((count + 1) / 8);
            ushort* firstMid = _First + step;
            bku(_First, firstMid, _First + 2 * step, _Pred);
            bku(_Mid - step, _Mid, _Mid + step, _Pred);
            ushort* lastMid = _Last - step;
            bku(_Last - 2 * step, lastMid, _Last, _Pred);
            bku(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            bku(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Same shrinking loop as bjc, calling bkw for each prefix of two or more elements.
    /// </summary>
    internal unsafe static void bjg(ushort* _First, ushort* _Last, CompareLessPreamblePowerByPreamble _Pred)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        if (2 < (byteCount & -2))
        {
            int remaining = byteCount;
            do
            {
                bkw(_First, _Last, _Pred);
                _Last--;
                remaining -= 2;
            }
            while (2 < (remaining & -2));
        }
    }

    /// <summary>
    /// Same sampling as bja, using bkx and a ComparePreamblePowerByAllChannels predicate.
    /// </summary>
    internal unsafe static void bji(ushort* _First, ushort* _Mid, ushort* _Last, ComparePreamblePowerByAllChannels _Pred)
    {
        int count = (int)(((nint)_Last - (nint)_First) >> 1);
        if (40 < count)
        {
            uint step = (uint)((count + 1) / 8);
            ushort* firstMid = _First + step;
            bkx(_First, firstMid, _First + 2 * step, _Pred);
            bkx(_Mid - step, _Mid, _Mid + step, _Pred);
            ushort* lastMid = _Last - step;
            bkx(_Last - 2 * step, lastMid, _Last, _Pred);
            bkx(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            bkx(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Same shrinking loop as bjc, calling bkz for each prefix of two or more elements.
    /// </summary>
    internal unsafe static void bjk(ushort* _First, ushort* _Last, ComparePreamblePowerByAllChannels _Pred)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        if (2 < (byteCount & -2))
        {
            int remaining = byteCount;
            do
            {
                bkz(_First, _Last, _Pred);
                _Last--;
                remaining -= 2;
            }
            while (2 < (remaining & -2));
        }
    }

    /// <summary>
    /// ChannelScanData version of the sampling above: elements are 72 bytes apart, so offsets are
    /// built in bytes and bla receives the triples. Example: 41 elements gives step 5, offset 360
    /// bytes and doubleOffset 720 bytes.
    /// </summary>
    internal unsafe static void bjm(ChannelScanData* _First, ChannelScanData* _Mid, ChannelScanData* _Last, CompareChannel _Pred)
    {
        // Dividing the byte difference by 72 gives the element count; it must match the
        // ChannelScanData stride used for the offsets below.
        int count = (int)(((nint)_Last - (nint)_First) / 72);
        if (40 < count)
        {
            uint step = (uint)((count + 1) / 8);
            int doubleOffset = (int)step * 144;
            int offset = (int)step * 72;
            var firstMid = (ChannelScanData*)((nint)_First + offset);
            bla(_First, firstMid, (ChannelScanData*)((nint)_First + doubleOffset), _Pred);
            bla((ChannelScanData*)((nint)_Mid - offset), _Mid, (ChannelScanData*)((nint)_Mid + offset), _Pred);
            var lastMid = (ChannelScanData*)((nint)_Last - offset);
            bla((ChannelScanData*)((nint)_Last - doubleOffset), lastMid, _Last, _Pred);
            bla(firstMid, _Mid, lastMid, _Pred);
        }
        else
        {
            bla(_First, _Mid, _Last, _Pred);
        }
    }

    /// <summary>
    /// Reads the first four bytes found at each of _Val1 and _Val2 and writes them to offsets 0 and
    /// 4 of a; the last argument is ignored and a is returned for chaining.
    /// </summary>
    internal static unsafe std.ll* bjo(std.ll* a, ChannelScanData** _Val1, ChannelScanData** _Val2, void** __unnamed002)
    {
        *(int*)a = *(int*)_Val1;
        *(int*)((nint)a + 4) = *(int*)_Val2;
        return a;
    }

    /// <summary>
    /// Returns its argument unchanged; bkg, bkh, blc, bld, bmh and bmo below do the same for their
    /// types.
    /// </summary>
    internal unsafe static ChannelScanData** bjp(ChannelScanData** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Ignores its argument and returns null; bjr below does the same.
    /// </summary>
    internal unsafe static int* bjq(ChannelScanData* scanData)
    {
        return null;
    }

    internal unsafe static ChannelScanData* bjr(ChannelScanData* scanData)
    {
        return null;
    }

    internal unsafe static PreambleScanData** bkg(PreambleScanData** _Arg)
    {
        return _Arg;
    }

    internal unsafe static PreambleScanData* bkh(PreambleScanData* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ChannelScanData** blc(ChannelScanData** _Arg)
    {
        return _Arg;
    }

    internal unsafe static ChannelScanData* bld(ChannelScanData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a default-valued tag and ignores both pointers; bmc below does the same for
    /// ChannelScanData.
    /// </summary>
    internal unsafe static std._Nonscalar_ptr_iterator_tag blp(PreambleScanData* source, PreambleScanData* destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal unsafe static std._Nonscalar_ptr_iterator_tag bmc(ChannelScanData* source, ChannelScanData* destination)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    /// <summary>
    /// Copies the first element into *_Dest, then calls bjw with the range start, position 0, the
    /// element count (bytes shifted right by one) and _Val. The final int pointer is not used; bme,
    /// bmf and bmi through bmm follow the same pattern with their own routines.
    /// </summary>
    internal unsafe static void bmd(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, ComparePreambleRssiByChannel _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bjw(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bme(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, CompareSegmentPowerByChannel _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bjz(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bmf(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, CompareSegmentPowerBySegment _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bkc(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static PreambleScanData* bmh(PreambleScanData* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void bmi(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, ComparePreamblePowerByPreamble _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bkm(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bmj(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, CompareCinrPowerByPreamble _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bkp(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bmk(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, CompareLessCinrPowerByPreamble _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bks(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bml(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, CompareLessPreamblePowerByPreamble _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bkv(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static void bmm(ushort* _First, ushort* _Last, ushort* _Dest, ushort* _Val, ComparePreamblePowerByAllChannels _Pred, int* __unnamed005)
    {
        *_Dest = *_First;
        bky(_First, 0, (int)(((nint)_Last - (nint)_First) >> 1), _Val, _Pred);
    }

    internal unsafe static ChannelScanData* bmo(ChannelScanData* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns true when the time from lastValidTime_ms to newTime_ms is shorter than
    /// validTimeDifference_ms. A uint.MaxValue in either time counts as zero elapsed, so the result
    /// then depends only on validTimeDifference_ms being above zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bmr(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint elapsed_ms;
        if (lastValidTime_ms == uint.MaxValue)
        {
            elapsed_ms = 0;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            elapsed_ms = 0;
        }
        else if (newTime_ms >= lastValidTime_ms)
        {
            elapsed_ms = newTime_ms - lastValidTime_ms;
        }
        else
        {
            // When newTime_ms is smaller than lastValidTime_ms, the uint subtraction wraps and
            // adding 86400000 brings it back into range. Example: new 1000, last 86399000 gives
            // 2000 elapsed.
            elapsed_ms = newTime_ms - lastValidTime_ms + 86400000u;
        }
        return elapsed_ms < validTimeDifference_ms;
    }

    /// <summary>
    /// bms and bmt pass the same record to asb and asa, viewed as the runtime bb type.
    /// </summary>
    internal unsafe static void bms(SpectrumScanData* a)
    {
        asb((NORRIRA.Empsl.Runtime.bb*)a);
    }

    internal unsafe static void bmt(SpectrumScanData* a)
    {
        asa((NORRIRA.Empsl.Runtime.bb*)a);
    }

    /// <summary>
    /// Resets a SpectrumScan: ase on the part at offset 16, bel on the parts at 0 and 8, then the
    /// same flag and count reset as bmx applied to the record at offset 20. The offsets 12004 and
    /// 12008 are the count and flags of that inner record.
    /// </summary>
    internal unsafe static void bmu(SpectrumScan* a)
    {
        ase((NORRIRA.Empsl.Runtime.be*)((nint)a + 16));
        bel((NORRIRA.Empsl.Runtime.bh*)a);
        bel((NORRIRA.Empsl.Runtime.bh*)((nint)a + 8));
        byte flags = *(byte*)((nint)a + 20 + 12008);
        // If the 4 bit of the flags is clear, the 2 and 4 bits are set together (OR 6); if it is
        // already set, the flags are left alone. Either way the count is then zeroed.
        if ((flags & 4) == 0)
        {
            *(sbyte*)((nint)a + 20 + 12008) = (sbyte)(flags | 6);
        }
        *(int*)((nint)a + 20 + 12004) = 0;
    }

    /// <summary>
    /// Counterpart to bmu: azm at offset 16, bek on the parts at 0 and 8, then the conditional
    /// reset in bmw on the record at offset 20.
    /// </summary>
    internal unsafe static void bmv(SpectrumScan* a)
    {
        azm((NORRIRA.Empsl.Runtime.be*)((nint)a + 16));
        bek((NORRIRA.Empsl.Runtime.bh*)a);
        bek((NORRIRA.Empsl.Runtime.bh*)((nint)a + 8));
        bmw((NORRIRA.Empsl.Runtime.du*)((nint)a + 20));
    }

    /// <summary>
    /// With the 8 bit set, does the bmx reset and then clears the 8 bit; otherwise it only clears
    /// the 2 bit and keeps the count. Examples: flags 0x08 become 0x0E and then 0x06 with the count
    /// zeroed; flags 0x0C become 0x04; flags 0x03 become 0x01.
    /// </summary>
    internal unsafe static void bmw(NORRIRA.Empsl.Runtime.du* a)
    {
        byte flags = *(byte*)((nint)a + 12008);
        if ((flags & 8) != 0)
        {
            if ((flags & 4) == 0)
            {
                *(sbyte*)((nint)a + 12008) = (sbyte)(flags | 6);
            }
            *(int*)((nint)a + 12004) = 0;
            *(sbyte*)((nint)a + 12008) = (sbyte)(*(byte*)((nint)a + 12008) & 247);
        }
        else
        {
            *(sbyte*)((nint)a + 12008) = (sbyte)(flags & 253);
        }
    }

    /// <summary>
    /// Unconditional form of the reset: sets the 2 and 4 bits unless the 4 bit is already set, then
    /// zeroes the count at offset 12004.
    /// </summary>
    internal unsafe static void bmx(NORRIRA.Empsl.Runtime.du* a)
    {
        byte flags = *(byte*)((nint)a + 12008);
        if ((flags & 4) == 0)
        {
            *(sbyte*)((nint)a + 12008) = (sbyte)(flags | 6);
        }
        *(int*)((nint)a + 12004) = 0;
    }

    /// <summary>
    /// Sets the MainStatus first byte to 0 and its second byte to 4, then returns a. bnf below does
    /// the same for a bd record, with an int count at 0 and flags at 4.
    /// </summary>
    internal unsafe static MainStatus* bna(MainStatus* a)
    {
        *(sbyte*)a = 0;
        *(sbyte*)((nint)a + 1) = 4;
        return a;
    }

    /// <summary>
    /// bnb and bnc pass the MainStatus to ase and azm as a runtime be record, the same calls bmu
    /// and bmv make at SpectrumScan offset 16.
    /// </summary>
    internal unsafe static void bnb(MainStatus* a)
    {
        ase((NORRIRA.Empsl.Runtime.be*)a);
    }

    internal unsafe static void bnc(MainStatus* a)
    {
        azm((NORRIRA.Empsl.Runtime.be*)a);
    }

    internal unsafe static NORRIRA.Empsl.Runtime.bd* bnf(NORRIRA.Empsl.Runtime.bd* a)
    {
        *(int*)a = 0;
        *(sbyte*)((nint)a + 4) = 4;
        return a;
    }

    /// <summary>
    /// Stores the pointer value in the first slot of the bd record and the flags byte at offset 4.
    /// </summary>
    internal unsafe static void bng(NORRIRA.Empsl.Runtime.bd* a, sbyte* value, byte flags)
    {
        *(sbyte**)a = value;
        *(byte*)((nint)a + 4) = flags;
    }

    /// <summary>
    /// Same check as bmr: a uint.MaxValue time counts as zero elapsed, and a wrapped difference is
    /// corrected by adding 86400000 before the comparison.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bnj(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint elapsed_ms;
        if (lastValidTime_ms == uint.MaxValue)
        {
            elapsed_ms = 0;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            elapsed_ms = 0;
        }
        else if (newTime_ms >= lastValidTime_ms)
        {
            elapsed_ms = newTime_ms - lastValidTime_ms;
        }
        else
        {
            elapsed_ms = newTime_ms - lastValidTime_ms + 86400000u;
        }
        return elapsed_ms < validTimeDifference_ms;
    }

    /// <summary>
    /// Allocates the 72-byte Impl and constructs it with bns. The finally block frees the memory
    /// only when construction throws, because constructed is set after bns returns. A null
    /// allocation stores null without calling bns.
    /// </summary>
    internal unsafe static MobileIdStatusUpdater* bnk(MobileIdStatusUpdater* a)
    {
        var allocated = (MobileIdStatusUpdater.Impl*)@new(72u);
        bool constructed = false;
        MobileIdStatusUpdater.Impl* impl;
        try
        {
            if (allocated != null)
            {
                impl = bns(allocated);
            }
            else
            {
                impl = null;
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete((void*)allocated);
            }
        }
        *(MobileIdStatusUpdater.Impl**)a = impl;
        return a;
    }

    /// <summary>
    /// Frees the owned Impl: bnz runs boc and then delete, and does nothing when the stored pointer
    /// is null.
    /// </summary>
    internal unsafe static void bnl(MobileIdStatusUpdater* a)
    {
        bnz((std.lr*)a);
    }

    internal unsafe static void bnm(MobileIdStatusUpdater* a)
    {
    }

    /// <summary>
    /// Measures the null-terminated string by scanning to its terminator and passes the string with
    /// its length to all for the string slot at Impl offset 0. An empty string gives length 0
    /// without the loop, since a do-while would otherwise step past the terminator.
    /// </summary>
    internal unsafe static void bnn(MobileIdStatusUpdater* a, sbyte* hw)
    {
        var impl = *(MobileIdStatusUpdater.Impl**)a;
        uint length;
        if (*hw == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = hw;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - hw);
        }
        all((std.aw*)impl, hw, length);
    }

    /// <summary>
    /// Same measuring as bnn, but the string goes into the slot at Impl offset 24.
    /// </summary>
    internal unsafe static void bno(MobileIdStatusUpdater* a, sbyte* name)
    {
        var impl = *(MobileIdStatusUpdater.Impl**)a;
        uint length;
        if (*name == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - name);
        }
        all((std.aw*)((nint)impl + 24), name, length);
    }

    /// <summary>
    /// Same measuring as bnn, but the string goes into the slot at Impl offset 48.
    /// </summary>
    internal unsafe static void bnp(MobileIdStatusUpdater* a, sbyte* name)
    {
        var impl = *(MobileIdStatusUpdater.Impl**)a;
        uint length;
        if (*name == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - name);
        }
        all((std.aw*)((nint)impl + 48), name, length);
    }

    /// <summary>
    /// Fills empty status fields from the stored strings with bnw, then runs bnr as well when the
    /// message identity equals 29208. Returns true if either step reported a change.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bnq(MobileIdStatusUpdater* a, WimaxEmpslStatus* status, DecodedMessage decodedMessage)
    {
        bool updated = bnw(*(MobileIdStatusUpdater.Impl**)a, (norrira.decoder.MobileIdStatus*)status);
        if ((int)((NORRIRA.DataModel.Message)decodedMessage).Identity == 29208)
        {
            // bnr is called before the OR with updated, so it runs even when bnw has already
            // reported a change.
            updated = bnr(a, (norrira.decoder.MobileIdStatus*)status, decodedMessage) | updated;
        }
        return updated;
    }

    /// <summary>
    /// bnt, bnu and bnv do the same as bnn, bno and bnp but take the Impl directly, writing to slot
    /// offsets 0, 24 and 48.
    /// </summary>
    internal unsafe static void bnt(MobileIdStatusUpdater.Impl* a, sbyte* hw)
    {
        uint length;
        if (*hw == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = hw;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - hw);
        }
        all((std.aw*)a, hw, length);
    }

    internal unsafe static void bnu(MobileIdStatusUpdater.Impl* a, sbyte* name)
    {
        uint length;
        if (*name == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - name);
        }
        all((std.aw*)((nint)a + 24), name, length);
    }

    internal unsafe static void bnv(MobileIdStatusUpdater.Impl* a, sbyte* name)
    {
        uint length;
        if (*name == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = name;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - name);
        }
        all((std.aw*)((nint)a + 48), name, length);
    }

    /// <summary>
    /// Copies each stored string into its status field only when the field's count is zero and the
    /// string slot's int at offset 16 is nonzero (bnx treats zero there as empty). The pairs are
    /// slot 0 to the dv at status+0, slot 24 to the dw at status+44, and slot 48 to the dx at
    /// status+72.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bnw(MobileIdStatusUpdater.Impl* a, norrira.decoder.MobileIdStatus* status)
    {
        var updated = false;
        // Offset 36 is the dv count and offset 16 the slot's int checked by bnx, so a field that
        // already holds data is never overwritten.
        if (*(int*)((nint)status + 36) == 0 && *(int*)((nint)a + 16) != 0)
        {
            if (bor((std.aw*)a, (NORRIRA.Empsl.Runtime.dv*)status))
            {
                updated = true;
            }
        }
        // Status offset 64 is the count of the dw at status+44, since dw keeps its count at its
        // own offset 20.
        if (*(int*)((nint)status + 64) == 0 && *(int*)((nint)a + 40) != 0)
        {
            if (boq((std.aw*)((nint)a + 24), (NORRIRA.Empsl.Runtime.dw*)((nint)status + 44)))
            {
                updated = true;
            }
        }
        // Status offset 328 is the count of the dx at status+72, since dx keeps its count at its
        // own offset 256.
        if (*(int*)((nint)status + 328) == 0 && *(int*)((nint)a + 64) != 0)
        {
            if (bos((std.aw*)((nint)a + 48), (NORRIRA.Empsl.Runtime.dx*)((nint)status + 72)))
            {
                updated = true;
            }
        }
        return updated;
    }

    /// <summary>
    /// Measures a null-terminated string the same way as bnn and returns whatever all returns for
    /// slot a with that pointer and length.
    /// </summary>
    internal unsafe static std.aw* alm(std.aw* a, sbyte* _Ptr)
    {
        uint length;
        if (*_Ptr == 0)
        {
            length = 0;
        }
        else
        {
            sbyte* end = _Ptr;
            do
            {
                end++;
            }
            while (*end != 0);
            length = (uint)(end - _Ptr);
        }
        return all(a, _Ptr, length);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bnx(std.aw* a)
    {
        return *(int*)((nint)a + 16) == 0;
    }

    internal unsafe static std.lr* bny(std.lr* a, MobileIdStatusUpdater.Impl* _Ptr)
    {
        *(MobileIdStatusUpdater.Impl**)a = _Ptr;
        return a;
    }

    internal unsafe static void bnz(std.lr* a)
    {
        var impl = *(MobileIdStatusUpdater.Impl**)a;
        if (impl != null)
        {
            boc(impl);
            delete((void*)impl);
        }
    }

    internal unsafe static MobileIdStatusUpdater.Impl* boa(std.lr* a)
    {
        return *(MobileIdStatusUpdater.Impl**)a;
    }

    /// <summary>
    /// Used for the Impl's own cleanup with the caller choosing whether to free; bnz, by contrast,
    /// always deletes a non-null Impl.
    /// </summary>
    internal unsafe static void* bob(MobileIdStatusUpdater.Impl* a, uint flags)
    {
        boc(a);
        // boc always runs. The memory is freed only when bit 1 of flags is set, and the same pointer
        // is returned either way.
        if ((flags & 1u) != 0)
        {
            delete((void*)a);
        }
        return (void*)a;
    }

    internal unsafe static MobileIdStatusUpdater.Impl* bod(std.lr* a)
    {
        return *(MobileIdStatusUpdater.Impl**)a;
    }

    /// <summary>
    /// dv accessors: the flags byte is at offset 40 and the element count at 36, as read here and
    /// by bof.
    /// </summary>
    internal unsafe static byte boe(NORRIRA.Empsl.Runtime.dv* a)
    {
        return *(byte*)((nint)a + 40);
    }

    internal unsafe static uint bof(NORRIRA.Empsl.Runtime.dv* a)
    {
        return (uint)*(int*)((nint)a + 36);
    }

    /// <summary>
    /// Returns a pointer to byte index only when index is below the count and the 4 bit of the
    /// flags is clear; otherwise it returns the byte at offset 32. Example: count 3 and index 5
    /// gives offset 32.
    /// </summary>
    internal unsafe static sbyte* bog(NORRIRA.Empsl.Runtime.dv* a, uint index)
    {
        if (index < (uint)*(int*)((nint)a + 36) && (*(byte*)((nint)a + 40) & 4) == 0)
        {
            return (sbyte*)((nint)a + (int)index);
        }
        return (sbyte*)((nint)a + 32);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool boh(NORRIRA.Empsl.Runtime.dv* a)
    {
        // True when the 4 bit of the flags is clear. Example: flags 0x04 give false and flags 0x02
        // give true.
        var hasValue = (~(*(byte*)((nint)a + 40) >> 2) & 1) != 0;
        return hasValue;
    }

    /// <summary>
    /// dw uses the same pattern as dv with flags at 24, count at 20 and the fallback byte at 18.
    /// </summary>
    internal unsafe static byte boi(NORRIRA.Empsl.Runtime.dw* a)
    {
        return *(byte*)((nint)a + 24);
    }

    internal unsafe static uint boj(NORRIRA.Empsl.Runtime.dw* a)
    {
        return (uint)*(int*)((nint)a + 20);
    }

    internal unsafe static sbyte* bok(NORRIRA.Empsl.Runtime.dw* a, uint index)
    {
        if (index < (uint)*(int*)((nint)a + 20) && (*(byte*)((nint)a + 24) & 4) == 0)
        {
            return (sbyte*)((nint)a + (int)index);
        }
        return (sbyte*)((nint)a + 18);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bol(NORRIRA.Empsl.Runtime.dw* a)
    {
        var hasValue = (~(*(byte*)((nint)a + 24) >> 2) & 1) != 0;
        return hasValue;
    }

    /// <summary>
    /// dx uses the same pattern with flags at 260, count at 256 and the fallback byte at 254.
    /// </summary>
    internal unsafe static byte bom(NORRIRA.Empsl.Runtime.dx* a)
    {
        return *(byte*)((nint)a + 260);
    }

    internal unsafe static uint bon(NORRIRA.Empsl.Runtime.dx* a)
    {
        return (uint)*(int*)((nint)a + 256);
    }

    internal unsafe static sbyte* boo(NORRIRA.Empsl.Runtime.dx* a, uint index)
    {
        if (index < (uint)*(int*)((nint)a + 256) && (*(byte*)((nint)a + 260) & 4) == 0)
        {
            return (sbyte*)((nint)a + (int)index);
        }
        return (sbyte*)((nint)a + 254);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bop(NORRIRA.Empsl.Runtime.dx* a)
    {
        var hasValue = (~(*(byte*)((nint)a + 260) >> 2) & 1) != 0;
        return hasValue;
    }

    /// <summary>
    /// Writes into b the address of a's characters. When the int at offset 20 is 16 or more, the
    /// characters are reached through the pointer stored at offset 0; otherwise they start inline
    /// at offset 0.
    /// </summary>
    internal unsafe static std.z* bot(std.aw* a, std.z* b)
    {
        sbyte* data;
        if (16u <= (uint)*(int*)((nint)a + 20))
        {
            data = *(sbyte**)a;
        }
        else
        {
            data = (sbyte*)a;
        }
        *(sbyte**)b = data;
        return b;
    }

    /// <summary>
    /// Stores the whole flags byte. When the 4 bit is set, bow is also called with 0 on the dv
    /// record; boy and bpb repeat this for dw and dx with boz and bpc.
    /// </summary>
    internal unsafe static void bov(NORRIRA.Empsl.Runtime.dv* a, byte flags)
    {
        *(byte*)((nint)a + 40) = flags;
        if ((flags & 4) != 0)
        {
            bow(a, 0u);
        }
    }

    /// <summary>
    /// Passes the element to bpr with -1 as the last argument; bpa and bpd do the same through bpt
    /// and bpv.
    /// </summary>
    internal unsafe static void box(NORRIRA.Empsl.Runtime.dv* a, sbyte* element)
    {
        bpr(a, element, -1);
    }

    internal unsafe static void boy(NORRIRA.Empsl.Runtime.dw* a, byte flags)
    {
        *(byte*)((nint)a + 24) = flags;
        if ((flags & 4) != 0)
        {
            boz(a, 0u);
        }
    }

    internal unsafe static void bpa(NORRIRA.Empsl.Runtime.dw* a, sbyte* element)
    {
        bpt(a, element, -1);
    }

    internal unsafe static void bpb(NORRIRA.Empsl.Runtime.dx* a, byte flags)
    {
        *(byte*)((nint)a + 260) = flags;
        if ((flags & 4) != 0)
        {
            bpc(a, 0u);
        }
    }

    internal unsafe static void bpd(NORRIRA.Empsl.Runtime.dx* a, sbyte* element)
    {
        bpv(a, element, -1);
    }

    /// <summary>
    /// Returns the pointer whose value is smaller; when the two values are equal, _Left is
    /// returned. Example: 7 and 3 give _Right, and 5 and 5 give _Left.
    /// </summary>
    internal unsafe static uint* bpe(uint* _Left, uint* _Right)
    {
        var smaller = (*_Right >= *_Left) ? _Left : _Right;
        return smaller;
    }

    /// <summary>
    /// Stores the container pointer in the first slot of the result and returns it; bpi, bpl and
    /// bpo do the same for their record types.
    /// </summary>
    internal unsafe static std.lo* bpf(std.lo* a, NORRIRA.Empsl.Runtime.dw* _Cont)
    {
        *(NORRIRA.Empsl.Runtime.dw**)a = _Cont;
        return a;
    }

    /// <summary>
    /// Two dw records are equal when their counts and flags bytes match and, if the 4 bit is clear,
    /// their first count bytes match one by one. With the 4 bit set on both, the contents are not
    /// compared and the result is true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bph(NORRIRA.Empsl.Runtime.dw* l, NORRIRA.Empsl.Runtime.dw* r)
    {
        uint leftCount = (uint)*(int*)((nint)l + 20);
        uint rightCount = (uint)*(int*)((nint)r + 20);
        if (leftCount == rightCount)
        {
            byte leftFlags = *(byte*)((nint)l + 24);
            byte rightFlags = *(byte*)((nint)r + 24);
            if (leftFlags == rightFlags)
            {
                if ((leftFlags & 4) == 0)
                {
                    // The loop only runs when both flags bytes have the 4 bit clear and the counts
                    // are equal, so each index reads a real element on both sides. Example: counts
                    // 2, bytes {1,2} against {1,3} return false at index 1.
                    for (uint index = 0; index < leftCount; index++)
                    {
                        sbyte* leftElement;
                        if (index < leftCount)
                        {
                            leftElement = (sbyte*)((nint)l + (int)index);
                        }
                        else
                        {
                            leftElement = (sbyte*)((nint)l + 18);
                        }
                        sbyte* rightElement;
                        if (index < rightCount && (rightFlags & 4) == 0)
                        {
                            rightElement = (sbyte*)((nint)r + (int)index);
                        }
                        else
                        {
                            rightElement = (sbyte*)((nint)r + 18);
                        }
                        if (*leftElement != *rightElement)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        return false;
    }

    internal unsafe static std.lp* bpi(std.lp* a, NORRIRA.Empsl.Runtime.dv* _Cont)
    {
        *(NORRIRA.Empsl.Runtime.dv**)a = _Cont;
        return a;
    }

    /// <summary>
    /// Same equality rule as bph for dv records, which keep the count at 36, flags at 40 and the
    /// fallback byte at 32.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bpk(NORRIRA.Empsl.Runtime.dv* l, NORRIRA.Empsl.Runtime.dv* r)
    {
        uint leftCount = (uint)*(int*)((nint)l + 36);
        uint rightCount = (uint)*(int*)((nint)r + 36);
        if (leftCount == rightCount)
        {
            byte leftFlags = *(byte*)((nint)l + 40);
            byte rightFlags = *(byte*)((nint)r + 40);
            if (leftFlags == rightFlags)
            {
                if ((leftFlags & 4) == 0)
                {
                    for (uint index = 0; index < leftCount; index++)
                    {
                        sbyte* leftElement;
                        if (index < leftCount)
                        {
                            leftElement = (sbyte*)((nint)l + (int)index);
                        }
                        else
                        {
                            leftElement = (sbyte*)((nint)l + 32);
                        }
                        sbyte* rightElement;
                        if (index < rightCount && (rightFlags & 4) == 0)
                        {
                            rightElement = (sbyte*)((nint)r + (int)index);
                        }
                        else
                        {
                            rightElement = (sbyte*)((nint)r + 32);
                        }
                        if (*leftElement != *rightElement)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        return false;
    }

    internal unsafe static std.lq* bpl(std.lq* a, NORRIRA.Empsl.Runtime.dx* _Cont)
    {
        *(NORRIRA.Empsl.Runtime.dx**)a = _Cont;
        return a;
    }

    /// <summary>
    /// Same equality rule as bph for dx records, which keep the count at 256, flags at 260 and the
    /// fallback byte at 254.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bpn(NORRIRA.Empsl.Runtime.dx* l, NORRIRA.Empsl.Runtime.dx* r)
    {
        uint leftCount = (uint)*(int*)((nint)l + 256);
        uint rightCount = (uint)*(int*)((nint)r + 256);
        if (leftCount == rightCount)
        {
            byte leftFlags = *(byte*)((nint)l + 260);
            byte rightFlags = *(byte*)((nint)r + 260);
            if (leftFlags == rightFlags)
            {
                if ((leftFlags & 4) == 0)
                {
                    for (uint index = 0; index < leftCount; index++)
                    {
                        sbyte* leftElement;
                        if (index < leftCount)
                        {
                            leftElement = (sbyte*)((nint)l + (int)index);
                        }
                        else
                        {
                            leftElement = (sbyte*)((nint)l + 254);
                        }
                        sbyte* rightElement;
                        if (index < rightCount && (rightFlags & 4) == 0)
                        {
                            rightElement = (sbyte*)((nint)r + (int)index);
                        }
                        else
                        {
                            rightElement = (sbyte*)((nint)r + 254);
                        }
                        if (*leftElement != *rightElement)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Same body as bpf, storing a dw container pointer in the first slot of a and returning a.
    /// </summary>
    internal unsafe static std.lo* bpo(std.lo* a, NORRIRA.Empsl.Runtime.dw* _Cont)
    {
        *(NORRIRA.Empsl.Runtime.dw**)a = _Cont;
        return a;
    }
}
