/*
 * Reads and writes fields at fixed byte offsets inside native scan and UMTS status structures
 * through raw pointers, pairing each value with a flag byte in which the mask-4 bit marks the
 * value as unusable. The scan-side code decodes WiMAX preamble scan messages, copies measurements
 * scaled by 100 into ChannelScanData as floats, and searches arrays of fixed-size scan records
 * linearly. The UMTS-side code runs two parallel call sequences (bwg and bwf) over the same
 * UmtsSharedStatus offsets, and resizes the list at offset 3180 to at most 11 entries. Its indexed
 * getters copy a value plus its flag into small result structs, and return zero with flag 4 when a
 * bounds or flag check fails.
 */
using System;
using System.Runtime.InteropServices;
using NORRIRA.Empsl.Runtime;
using std;
using norrira.decoder;
using norrira.wimax.decoder;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Drt;

internal partial class Module1
{
    /// <summary>
    /// Compares the int at the start of a bc with value; a bc whose flag byte at offset 4 has the
    /// mask-4 bit set never matches, even when the stored int is equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool btt(bc *element, int value)
    {
        if ((*((byte *)element + 4) & 4) != 0)
        {
            return false;
        }
        return value == *(int *)element;
    }
    /// <summary>
    /// Stores value and sets the flag byte to exactly 2, so the mask-4 bit is clear and btt can
    /// match it afterwards.
    /// </summary>
    internal unsafe static void aji(bc *element, int value)
    {
        *(int *)element = value;
        *((byte *)element + 4) = 2;
    }
    /// <summary>
    /// Same test as btt for a bh; the uint is compared bitwise as an int, so 0xFFFFFFFF matches a
    /// stored -1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool btu(bh *element, uint value)
    {
        if ((*((byte *)element + 4) & 4) != 0)
        {
            return false;
        }
        return (int)value == *(int *)element;
    }
    /// <summary>
    /// Calls buj only when the requested size exceeds the count held at offset 108000, so equal or
    /// smaller sizes leave the list untouched.
    /// </summary>
    internal unsafe static void btw(ds *list, uint size)
    {
        if (size > (uint)*(int *)((byte *)list + 108000))
        {
            buj(list, size);
        }
    }
    /// <summary>
    /// The mask 249 clears the mask-2 and mask-4 bits, then mask 2 is set; e.g. a flag of 6 becomes
    /// 2 and a flag of 5 becomes 3.
    /// </summary>
    internal unsafe static void bty(dt *list)
    {
        byte *flags = (byte *)list + 7604;
        *flags &= 249;
        *flags |= 2;
    }
    /// <summary>
    /// Same grow-only guard as btw, with the count at offset 42000 and btg handling the larger
    /// size.
    /// </summary>
    internal unsafe static void bua(dq *list, uint size)
    {
        if (size > (uint)*(int *)((byte *)list + 42000))
        {
            btg(list, size);
        }
    }
    /// <summary>
    /// Same grow-only guard, with the count at offset 12004 and buo handling the larger size.
    /// </summary>
    internal unsafe static void buc(du *list, uint size)
    {
        if (size > (uint)*(int *)((byte *)list + 12004))
        {
            buo(list, size);
        }
    }
    /// <summary>
    /// Stores the source pointer into the destination slot and returns the slot, so a call can be
    /// chained.
    /// </summary>
    internal unsafe static ChannelScanData** bue(ChannelScanData** _Dest, ChannelScanData* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    /// <summary>
    /// Linear search over 76-byte records, testing each with bsb against a copy of *_Val; returns
    /// the first match, or _Last when none matches. An empty range returns _First without calling
    /// bsb.
    /// </summary>
    internal unsafe static PreambleScanData* buf(PreambleScanData* _First, PreambleScanData* _Last, PreambleScanData* _Val)
    {
        if (_First != _Last)
        {
            while (!bsb(_First, *_Val))
            {
                _First = (PreambleScanData*)((byte *)_First + 76);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }
    /// <summary>
    /// Pointer assignment helper shaped like bue, for PreambleScanData.
    /// </summary>
    internal unsafe static PreambleScanData** bug(PreambleScanData** _Dest, PreambleScanData* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    /// <summary>
    /// Linear search over 28-byte records comparing each record's first ushort with *_Val, which is
    /// read once before the loop. For records at base, base+28 and base+56 with _Last at base+84, a
    /// miss returns base+84.
    /// </summary>
    internal unsafe static RssiScanData* buh(RssiScanData* _First, RssiScanData* _Last, ushort *_Val)
    {
        if (_First != _Last)
        {
            ushort channel = *_Val;
            while (!(*(ushort *)_First == channel))
            {
                _First = (RssiScanData*)((byte *)_First + 28);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }
    /// <summary>
    /// Pointer assignment helper shaped like bue, for RssiScanData.
    /// </summary>
    internal unsafe static RssiScanData** bui(RssiScanData** _Dest, RssiScanData* _Src)
    {
        *_Dest = _Src;
        return _Dest;
    }
    /// <summary>
    /// Clears only the mask-4 bit of the flag at offset 108004 and keeps the other flag bits.
    /// </summary>
    internal unsafe static void buk(ds *list)
    {
        *((byte *)list + 108004) &= 251;
    }
    /// <summary>
    /// Grow-only guard with the count at offset 7600, which sits just before the flag byte at 7604
    /// that bty and bus edit.
    /// </summary>
    internal unsafe static void bum(dt *list, uint size)
    {
        if (size > (uint)*(int *)((byte *)list + 7600))
        {
            bur(list, size);
        }
    }
    /// <summary>
    /// Clears the mask-4 bit of the flag at offset 42004, which follows the count checked by bua.
    /// </summary>
    internal unsafe static void bun(dq *list)
    {
        *((byte *)list + 42004) &= 251;
    }
    /// <summary>
    /// Clears the mask-4 bit of the flag at offset 12008, which follows the count checked by buc.
    /// </summary>
    internal unsafe static void bup(du *list)
    {
        *((byte *)list + 12008) &= 251;
    }
    /// <summary>
    /// Same flag rewrite as bty, applied to the du flag at offset 12008.
    /// </summary>
    internal unsafe static void buq(du *list)
    {
        byte *flags = (byte *)list + 12008;
        *flags &= 249;
        *flags |= 2;
    }
    internal unsafe static void bus(dt *list)
    {
        *((byte *)list + 7604) &= 251;
    }
    /// <summary>
    /// Passes the generator to bvo and the address one byte past it to bvt, which handles it as the
    /// handoff part.
    /// </summary>
    internal unsafe static void buw(WimaxEventGeneratorImpl *generator)
    {
        bvo((WimaxEventGeneratorImpl_Misc *)generator);
        bvt((WimaxEventGeneratorImpl_Handoff *)((byte *)generator + 1));
    }
    /// <summary>
    /// True when newTime_ms falls less than validTimeDifference_ms after lastValidTime_ms, on a
    /// clock that wraps at 86,400,000 ms. If either time is uint.MaxValue, the difference counts as
    /// 0, so the result is true for any nonzero threshold.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bux(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint result;
        if (lastValidTime_ms == uint.MaxValue)
        {
            result = 0;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            uint num;
            if (newTime_ms >= lastValidTime_ms)
            {
                num = newTime_ms - lastValidTime_ms;
            }
            else
            {
                // Wrap case: new 1000 and last 86,399,000 give 1000 - 86,399,000 + 86,400,000 =
                // 2000 in unsigned arithmetic.
                num = newTime_ms - lastValidTime_ms + 86400000u;
            }
            result = num;
        }
        return result < validTimeDifference_ms;
    }
    /// <summary>
    /// Copies one measurement record into ChannelScanData fields at offsets 8, 16, 24, 32 and 40,
    /// dividing each _x100 value by 100 (e.g. -8523 becomes -85.23), and passes each to btm or bto
    /// with the bounds given. Returns true if any bsy or bsx call returned true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool buz(ChannelScanData* channelScanData, IeWimaxMeasurementDataRec_v2 wimaxMeasurementDataRec)
    {
        ChannelScanData *ptr = (ChannelScanData *)((byte *)channelScanData + 8);
        bool result = bsy((bg *)ptr, (float)((float)wimaxMeasurementDataRec.measurementData.PreambleRssi_x100 / 100d));
        btm((bg *)ptr, -140, 20);
        ChannelScanData *ptr2 = (ChannelScanData *)((byte *)channelScanData + 40);
        // ako is called with 3 before ckj reads indexes 0, 1 and 2 of this element.
        ako((dr *)ptr2, 3u);
        // The setter is placed before "|| result" so that it runs even after result is already
        // true; reversing the operands would skip the later setters.
        result = (bsy(ckj((dr *)ptr2, 0u), (float)((float)wimaxMeasurementDataRec.measurementData.Segment0Power_x100 / 100d)) || result);
        result = (bsy(ckj((dr *)ptr2, 1u), (float)((float)wimaxMeasurementDataRec.measurementData.Segment1Power_x100 / 100d)) || result);
        result = (bsy(ckj((dr *)ptr2, 2u), (float)((float)wimaxMeasurementDataRec.measurementData.Segment2Power_x100 / 100d)) || result);
        btm(ckj((dr *)ptr2, 0u), -140, 20);
        btm(ckj((dr *)ptr2, 1u), -140, 20);
        btm(ckj((dr *)ptr2, 2u), -140, 20);
        ChannelScanData *ptr3 = (ChannelScanData *)((byte *)channelScanData + 32);
        result = (bsx((bf *)ptr3, wimaxMeasurementDataRec.measurementData.SamplesTaken) || result);
        bto((bf *)ptr3, 0, 32);
        ChannelScanData *ptr4 = (ChannelScanData *)((byte *)channelScanData + 16);
        result = (bsy((bg *)ptr4, (float)((float)wimaxMeasurementDataRec.measurementData.PreambleRssiMean_x100 / 100d)) || result);
        btm((bg *)ptr4, -140, 20);
        ChannelScanData *ptr5 = (ChannelScanData *)((byte *)channelScanData + 24);
        result = (bsy((bg *)ptr5, (float)((float)wimaxMeasurementDataRec.measurementData.PreambleRssiStdDev_x100 / 100d)) || result);
        // The standard deviation gets a lower bound of -200 instead of the -140 used for the power
        // values.
        btm((bg *)ptr5, -200, 20);
        return result;
    }
    /// <summary>
    /// Decodes a DrtWimaxPreambleScanDataVersion2 and feeds every measurement record, with the
    /// message's TaskId, to both bva and bvb. A failed decode returns false with no changes. The
    /// cast throws if decodedMessage is of another type.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bvc(ScanStatusUpdater *updater, ScanStatus *status, DecodedMessage decodedMessage)
    {
        DrtWimaxPreambleScanDataVersion2 drtWimaxPreambleScanDataVersion = (DrtWimaxPreambleScanDataVersion2)decodedMessage;
        bool result = false;
        if (!drtWimaxPreambleScanDataVersion.TryDecodeMessage())
        {
            return false;
        }
        int i = 0;
        if (i < drtWimaxPreambleScanDataVersion.MeasurementDataRec.Count)
        {
            do
            {
                // bva and bvb are evaluated ahead of "|| result", so both run for every record
                // whatever the earlier records returned.
                result = (bva(status, drtWimaxPreambleScanDataVersion.MeasurementDataRec[i], drtWimaxPreambleScanDataVersion.TaskId) || result);
                result = (bvb(status, drtWimaxPreambleScanDataVersion.MeasurementDataRec[i], drtWimaxPreambleScanDataVersion.TaskId) || result);
                i = i + 1;
            }
            while (i < drtWimaxPreambleScanDataVersion.MeasurementDataRec.Count);
            // bei runs once, on the WimaxPreambleScan at offset 42076, only after at least one
            // update returned true; an empty record list returns false without calling it.
            if (result)
            {
                bei((WimaxPreambleScan *)((byte *)status + 42076));
            }
        }
        return result;
    }
    /// <summary>
    /// When the element's mask-4 bit is clear and its float lies outside [minVal, maxVal], ash is
    /// called on it; e.g. -150 with bounds -140..20 triggers ash, and -140 itself does not.
    /// </summary>
    internal unsafe static void bvh(bg *elem, int minVal, int maxVal)
    {
        if ((*((byte *)elem + 4) & 4) == 0)
        {
            float num = *(float *)elem;
            if (num < (float)minVal || num > (float)maxVal)
            {
                ash(elem);
            }
        }
    }
    /// <summary>
    /// Same search as bvj, over 28-byte records matched with bse, kept in a separate result
    /// variable; a miss returns _Last.
    /// </summary>
    internal unsafe static RssiScanData* bvi(RssiScanData* _First, RssiScanData* _Last, RssiScanData* _Val)
    {
        RssiScanData* result = _First;
        if (_First != _Last)
        {
            while (!bse(result, *_Val))
            {
                result = (RssiScanData*)((byte *)result + 28);
                if (result == _Last)
                {
                    break;
                }
            }
        }
        return result;
    }
    /// <summary>
    /// Linear search testing each 28-byte record with bse against a copy of *_Val; returns the
    /// first match, or _Last when none matches.
    /// </summary>
    internal unsafe static RssiScanData* bvj(RssiScanData* _First, RssiScanData* _Last, RssiScanData* _Val)
    {
        if (_First != _Last)
        {
            while (!bse(_First, *_Val))
            {
                _First = (RssiScanData*)((byte *)_First + 28);
                if (_First == _Last)
                {
                    break;
                }
            }
        }
        return _First;
    }
    /// <summary>
    /// Same logic as bux: the uint.MaxValue sentinels force a difference of 0, and a backwards step
    /// is treated as a wrap of 86,400,000 ms.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool bvm(uint newTime_ms, uint lastValidTime_ms, uint validTimeDifference_ms)
    {
        uint result;
        if (lastValidTime_ms == uint.MaxValue)
        {
            result = 0;
        }
        else if (newTime_ms == uint.MaxValue)
        {
            result = 0;
        }
        else
        {
            uint num;
            if (newTime_ms >= lastValidTime_ms)
            {
                num = newTime_ms - lastValidTime_ms;
            }
            else
            {
                num = newTime_ms - lastValidTime_ms + 86400000u;
            }
            result = num;
        }
        return result < validTimeDifference_ms;
    }
    /// <summary>
    /// Forwards to bvp only for messages whose Identity is 28928; every other identity returns
    /// without effect.
    /// </summary>
    internal unsafe static void bvn(WimaxEventGeneratorImpl_Misc *generator, DecodedMessage decodedMessage, MainStatus *mainStatus, UmtsSharedStatus *umtsStatus, ScanStatus *scanStatus, EventSink *rEventSink)
    {
        if ((int)((NORRIRA.DataModel.Message)decodedMessage).Identity == 28928)
        {
            bvp(generator, decodedMessage, mainStatus, umtsStatus, rEventSink);
        }
    }
    /// <summary>
    /// Has no body, so the call in buw performs no work.
    /// </summary>
    internal unsafe static void bvo(WimaxEventGeneratorImpl_Misc *generator)
    {
    }
    internal unsafe static void bvs(WimaxEventGeneratorImpl_Handoff *generator, DecodedMessage decodedMessage, MainStatus *status, UmtsSharedStatus *umtsStatus, EventSink *rEventSink)
    {
    }
    internal unsafe static void bvt(WimaxEventGeneratorImpl_Handoff *generator)
    {
    }
    internal unsafe static void bvu(WimaxEventGeneratorImpl_Handoff *generator, MainStatus *status)
    {
    }
    /// <summary>
    /// Runs one call on each part of a SpeechStatus: azm at offsets 0 and 12, cah at 2, azn at 4,
    /// and cal on the two codec lists at 16 and 44 that bvx and bvy read.
    /// </summary>
    internal unsafe static void bvw(SpeechStatus *speech)
    {
        azm((be *)speech);
        cah((dz *)((byte *)speech + 2));
        azn((bg *)((byte *)speech + 4));
        azm((be *)((byte *)speech + 12));
        cal((ea *)((byte *)speech + 16));
        cal((ea *)((byte *)speech + 44));
    }
    /// <summary>
    /// Returns codec entry codecIndex of the list at offset 16 with the list's state byte. The
    /// result defaults to value 0 and flag 4 when the index reaches the count at offset 36; e.g.
    /// with a count of 3 and state 2, index 1 yields (entry 1, 2) and index 5 yields (0, 4).
    /// </summary>
    internal unsafe static be *bvx(SpeechStatus *speech, be *result, uint codecIndex)
    {
        *(byte *)result = 0;
        *((byte *)result + 1) = 4;
        if (codecIndex < (uint)*(int *)((byte *)speech + 36))
        {
            byte state = *((byte *)speech + 40);
            byte *codecs = (byte *)speech + 16;
            byte *ptr2;
            // codecs+20 and codecs+24 are the same count and flag as speech+36 and speech+40; if
            // the mask-4 bit is set the byte at codecs+16 is returned in place of the indexed
            // entry.
            if (codecIndex < (uint)*(int *)(codecs + 20) && (*(codecs + 24) & 4) == 0)
            {
                ptr2 = codecs + codecIndex;
            }
            else
            {
                ptr2 = codecs + 16;
            }
            *(byte *)result = *ptr2;
            *((byte *)result + 1) = state;
        }
        return result;
    }
    /// <summary>
    /// Same lookup as bvx on the second codec list at offset 44, with its count at 64 and its state
    /// byte at 68.
    /// </summary>
    internal unsafe static be *bvy(SpeechStatus *speech, be *result, uint codecIndex)
    {
        *(byte *)result = 0;
        *((byte *)result + 1) = 4;
        if (codecIndex < (uint)*(int *)((byte *)speech + 64))
        {
            byte state = *((byte *)speech + 68);
            byte *codecs = (byte *)speech + 44;
            byte *ptr2;
            if (codecIndex < (uint)*(int *)(codecs + 20) && (*(codecs + 24) & 4) == 0)
            {
                ptr2 = codecs + codecIndex;
            }
            else
            {
                ptr2 = codecs + 16;
            }
            *(byte *)result = *ptr2;
            *((byte *)result + 1) = state;
        }
        return result;
    }
    /// <summary>
    /// Calls cau, caz, cbe and azm on the context fields at offsets 0, 18, 24, 42, 44 and 46, the
    /// same offsets bwh and bwi handle with their own calls for each new list element.
    /// </summary>
    internal unsafe static void bwb(UmtsStatus_PdpContext *context)
    {
        cau((eb *)context);
        caz((ec *)((byte *)context + 18));
        cbe((ed *)((byte *)context + 24));
        azm((be *)((byte *)context + 42));
        UmtsStatus_PdpContext *ptr = (UmtsStatus_PdpContext *)((byte *)context + 44);
        azm((be *)ptr);
        azm((be *)((byte *)context + 46));
        azm((be *)ptr);
    }
    /// <summary>
    /// Returns whatever ase returns for the be field at offset 74.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bwc(UmtsSharedStatus *status)
    {
        return ase((be *)((byte *)status + 74));
    }
    /// <summary>
    /// Applies ase, asb, bel and bro to the same fields bwg initializes, then empties seven
    /// embedded lists. Each list's count is set to 0, and a flag whose mask-4 bit is clear gains
    /// bits 2 and 4, e.g. 2 becomes 6. A flag that already has bit 4 set is left unchanged.
    /// </summary>
    internal unsafe static void bwf(UmtsSharedStatus *status)
    {
        byte *statusBytes = (byte *)status;
        ase((be *)statusBytes);
        ase((be *)(statusBytes + 2));
        ase((be *)(statusBytes + 4));
        ase((be *)(statusBytes + 6));
        ase((be *)(statusBytes + 8));
        ase((be *)(statusBytes + 10));
        ase((be *)(statusBytes + 12));
        ase((be *)(statusBytes + 14));
        ase((be *)(statusBytes + 16));
        ase((be *)(statusBytes + 18));
        ase((be *)(statusBytes + 20));
        ase((be *)(statusBytes + 22));
        ase((be *)(statusBytes + 24));
        ase((be *)(statusBytes + 26));
        // bro receives 0 for the field at offset 72, while the neighbouring fields go through ase.
        bro((be *)(statusBytes + 72), 0);
        ase((be *)(statusBytes + 74));
        asb((bb *)(statusBytes + 116));
        asb((bb *)(statusBytes + 120));
        bel((bh *)(statusBytes + 124));

        // The list at offset 132 has its count at +24 and its flag at +28; byh and byi read the
        // same bytes as status+156 and status+160.
        byte *list = statusBytes + 132;
        byte state = *(list + 28);
        if ((state & 4) == 0)
        {
            *(list + 28) = (byte)(state | 6);
        }
        *(int *)(list + 24) = 0;

        // The count at +80 and flag at +84 of this list are the status+244 and status+248 bytes
        // that bzc, bzd and bze read.
        list = statusBytes + 164;
        state = *(list + 84);
        if ((state & 4) == 0)
        {
            *(list + 84) = (byte)(state | 6);
        }
        *(int *)(list + 80) = 0;

        // The count at +240 and flag at +244 of this list are the status+492 and status+496 bytes
        // that bzf reads.
        list = statusBytes + 252;
        state = *(list + 244);
        if ((state & 4) == 0)
        {
            *(list + 244) = (byte)(state | 6);
        }
        *(int *)(list + 240) = 0;

        list = statusBytes + 500;
        state = *(list + 28);
        if ((state & 4) == 0)
        {
            *(list + 28) = (byte)(state | 6);
        }
        *(int *)(list + 24) = 0;

        list = statusBytes + 532;
        state = *(list + 76);
        if ((state & 4) == 0)
        {
            *(list + 76) = (byte)(state | 6);
        }
        *(int *)(list + 72) = 0;

        // This list has its count at +2560 and its flag at +2564.
        list = statusBytes + 612;
        state = *(list + 2564);
        if ((state & 4) == 0)
        {
            *(list + 2564) = (byte)(state | 6);
        }
        *(int *)(list + 2560) = 0;

        // The count at +1628 and flag at +1632 of this list are status+4808 and status+4812, which
        // bwh, bwi and bwj use.
        list = statusBytes + 3180;
        state = *(list + 1632);
        if ((state & 4) == 0)
        {
            *(list + 1632) = (byte)(state | 6);
        }
        *(int *)(list + 1628) = 0;

        // The same aqr call that bxy makes on its own.
        aqr((SpeechStatus *)(statusBytes + 4816));
    }
    /// <summary>
    /// Calls one routine on each UmtsSharedStatus field, at the offsets bwf later uses, including
    /// each list base and bvw for the SpeechStatus at 4816; the list at 3180 receives both cck and
    /// ccl.
    /// </summary>
    internal unsafe static void bwg(UmtsSharedStatus *status)
    {
        byte *statusBytes = (byte *)status;
        azm((be *)statusBytes);
        azm((be *)(statusBytes + 2));
        azm((be *)(statusBytes + 4));
        azm((be *)(statusBytes + 6));
        azm((be *)(statusBytes + 8));
        azm((be *)(statusBytes + 10));
        azm((be *)(statusBytes + 12));
        azm((be *)(statusBytes + 14));
        azm((be *)(statusBytes + 16));
        azm((be *)(statusBytes + 18));
        azm((be *)(statusBytes + 20));
        azm((be *)(statusBytes + 22));
        azm((be *)(statusBytes + 24));
        azm((be *)(statusBytes + 26));
        azm((be *)(statusBytes + 72));
        azm((be *)(statusBytes + 74));
        asa((bb *)(statusBytes + 116));
        asa((bb *)(statusBytes + 120));
        bek((bh *)(statusBytes + 124));
        cbk((hh *)(statusBytes + 132));
        cbp((hi *)(statusBytes + 164));
        cbu((hj *)(statusBytes + 252));
        cbz((hk *)(statusBytes + 500));
        cap((hf *)(statusBytes + 532));
        cce((hl *)(statusBytes + 612));
        hm *ptr = (hm *)(statusBytes + 3180);
        cck(ptr);
        ccl(ptr);
        bvw((SpeechStatus *)(statusBytes + 4816));
    }
    /// <summary>
    /// Grows the list at offset 3180 to newSize and runs ase, cbb, cbg and caw on the fields of
    /// each added element. Sizes above 11 return false with no change; any size up to 11 returns
    /// true, even when the list already holds that many and nothing is done.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bwh(UmtsSharedStatus *status, uint newSize)
    {
        int result;
        if (newSize > 11)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        bool flag = (byte)result != 0;
        if (flag)
        {
            uint num = (uint)*(int *)((byte *)status + 4808);
            // Only growth is handled; e.g. a count of 2 with newSize 5 calls cci with 5 and then
            // processes indexes 2, 3 and 4.
            if (num < newSize)
            {
                uint num2 = num;
                hm *ptr = (hm *)((byte *)status + 3180);
                cci(ptr, newSize);
                uint num3 = num2;
                if (num2 < newSize)
                {
                    do
                    {
                        ase((be *)((byte *)cko(ptr, num3) + 44));
                        cbb((ec *)((byte *)cko(ptr, num3) + 18));
                        cbg((ed *)((byte *)cko(ptr, num3) + 24));
                        ase((be *)((byte *)cko(ptr, num3) + 46));
                        ase((be *)((byte *)cko(ptr, num3) + 42));
                        caw((eb *)cko(ptr, num3));
                        num3++;
                    }
                    while (num3 < newSize);
                }
            }
        }
        return flag;
    }
    /// <summary>
    /// Sets the list at offset 3180 to newSize, capped at 11 for the comparison and the loop, and
    /// returns true only when that capped size differs from the current count.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool bwi(UmtsSharedStatus *status, uint newSize)
    {
        uint num = (uint)*(int *)((byte *)status + 4808);
        uint num4;
        if (newSize > 11)
        {
            num4 = 11;
        }
        else
        {
            num4 = newSize;
        }
        uint num2 = num4;
        bool result = false;
        // An equal size returns false without calling cci; e.g. a count of 4 with newSize 2 calls
        // cci with 2, skips the loop since nothing was added, and returns true.
        if (num2 != num)
        {
            uint num3 = num;
            hm *ptr = (hm *)((byte *)status + 3180);
            cci(ptr, newSize);
            if (num2 > num3)
            {
                uint num5 = num3;
                if (num3 < num2)
                {
                    do
                    {
                        ase((be *)((byte *)cko(ptr, num5) + 44));
                        cbb((ec *)((byte *)cko(ptr, num5) + 18));
                        cbg((ed *)((byte *)cko(ptr, num5) + 24));
                        ase((be *)((byte *)cko(ptr, num5) + 46));
                        ase((be *)((byte *)cko(ptr, num5) + 42));
                        caw((eb *)cko(ptr, num5));
                        num5++;
                    }
                    while (num5 < num2);
                }
            }
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Copies the low byte of the count at offset 4808 and the flag at 4812 into result; while the
    /// mask-4 bit is set, result stays (0, 4).
    /// </summary>
    internal unsafe static be *bwj(UmtsSharedStatus *status, be *result)
    {
        *(byte *)result = 0;
        *((byte *)result + 1) = 4;
        byte state = *((byte *)status + 4812);
        if ((state & 4) == 0)
        {
            *(byte *)result = (byte)*(int *)((byte *)status + 4808);
            *((byte *)result + 1) = state;
        }
        return result;
    }
    /// <summary>
    /// Runs aqr on the SpeechStatus at offset 4816, as the end of bwf does.
    /// </summary>
    internal unsafe static void bxy(UmtsSharedStatus *status)
    {
        aqr((SpeechStatus *)((byte *)status + 4816));
    }
    /// <summary>
    /// Passes plmn together with the field at offset 100 to ccr.
    /// </summary>
    internal unsafe static void byf(UmtsSharedStatus *status, aw *plmn)
    {
        ccr(plmn, (hg *)((byte *)status + 100));
    }
    /// <summary>
    /// Copies the count (offset 156) and the flag (offset 160) of the int list at 132 as they are,
    /// without checking the flag.
    /// </summary>
    internal unsafe static bc *byh(UmtsSharedStatus *status, bc *result)
    {
        *(int *)result = *(int *)((byte *)status + 156);
        *((byte *)result + 4) = *((byte *)status + 160);
        return result;
    }
    /// <summary>
    /// Returns int element index of the list at 132 with the list's flag, or (0, 4) when index is
    /// not below the count. If the flag has its mask-4 bit set, the int at ptr+20 is returned in
    /// place of the indexed element.
    /// </summary>
    internal unsafe static bc *byi(UmtsSharedStatus *status, bc *result, uint index)
    {
        *(int *)result = 0;
        *((byte *)result + 4) = 4;
        if (index < (uint)*(int *)((byte *)status + 156))
        {
            byte state = *((byte *)status + 160);
            byte *ptr = (byte *)status + 132;
            int *ptr2;
            if (index < (uint)*(int *)(ptr + 24) && (*(ptr + 28) & 4) == 0)
            {
                ptr2 = (int *)(ptr + index * 4);
            }
            else
            {
                ptr2 = (int *)(ptr + 20);
            }
            *(int *)result = *ptr2;
            *((byte *)result + 4) = state;
        }
        return result;
    }
    /// <summary>
    /// Copies the low byte of the count at 244 together with its flag at 248, without checking the
    /// flag.
    /// </summary>
    internal unsafe static be *bzc(UmtsSharedStatus *status, be *result)
    {
        *(byte *)result = (byte)*(int *)((byte *)status + 244);
        *((byte *)result + 1) = *((byte *)status + 248);
        return result;
    }
    /// <summary>
    /// ieArgument is 1-based: 1 selects the first 4-byte entry of the list at 164, and this method
    /// returns that entry's first ushort. An argument of 0 wraps to uint.MaxValue, fails the bounds
    /// test and yields (0, 4).
    /// </summary>
    internal unsafe static bb *bzd(UmtsSharedStatus *status, bb *result, uint ieArgument)
    {
        *(short *)result = 0;
        *((byte *)result + 2) = 4;
        ieArgument -= 1;
        if (ieArgument < (uint)*(int *)((byte *)status + 244))
        {
            byte state = *((byte *)status + 248);
            byte *ptr = (byte *)status + 164;
            PLMNDescriptionData *ptr2;
            if (ieArgument < (uint)*(int *)(ptr + 80) && (*(ptr + 84) & 4) == 0)
            {
                ptr2 = (PLMNDescriptionData *)(ptr + ieArgument * 4);
            }
            else
            {
                ptr2 = (PLMNDescriptionData *)(ptr + 76);
            }
            *(short *)result = (short)(*(ushort *)ptr2);
            *((byte *)result + 2) = state;
        }
        return result;
    }
    /// <summary>
    /// Same 1-based lookup as bzd, but returns the second ushort of the entry, at byte offset 2.
    /// </summary>
    internal unsafe static bb *bze(UmtsSharedStatus *status, bb *result, uint ieArgument)
    {
        *(short *)result = 0;
        *((byte *)result + 2) = 4;
        ieArgument -= 1;
        if (ieArgument < (uint)*(int *)((byte *)status + 244))
        {
            byte state = *((byte *)status + 248);
            byte *ptr = (byte *)status + 164;
            PLMNDescriptionData *ptr2;
            if (ieArgument < (uint)*(int *)(ptr + 80) && (*(ptr + 84) & 4) == 0)
            {
                ptr2 = (PLMNDescriptionData *)(ptr + ieArgument * 4);
            }
            else
            {
                ptr2 = (PLMNDescriptionData *)(ptr + 76);
            }
            *(short *)result = (short)(*(ushort *)((byte *)ptr2 + 2));
            *((byte *)result + 2) = state;
        }
        return result;
    }
    /// <summary>
    /// Copies the low byte of the count at 492 together with its flag at 496, without checking the
    /// flag.
    /// </summary>
    internal unsafe static be *bzf(UmtsSharedStatus *status, be *result)
    {
        *(byte *)result = (byte)*(int *)((byte *)status + 492);
        *((byte *)result + 1) = *((byte *)status + 496);
        return result;
    }
}
