/*
 * Copies, tears down and frees fixed-layout structures by reading and writing fields at hard-coded
 * byte offsets through raw pointers. Each Copy method writes the leading scalar fields from source
 * into self one width at a time. It then passes the trailing member at a fixed offset to a
 * per-type helper and returns self. Each Delete method calls a helper on one embedded member and
 * then frees the object only when bit 0 of flags is set. Each Destruct method makes the same
 * member call without freeing, and no method keeps any state between calls.
 */
using System.Runtime.CompilerServices;
using std;
using briberix4300api.wimax.WiMaxProxy;
using briberix4300api.wimax.WiMaxProxy.DlMap;
using briberix4300api.wimax.WiMaxProxy.UlMap;
using DlMap = briberix4300api.wimax.WiMaxProxy.DlMap;
using UlMap = briberix4300api.wimax.WiMaxProxy.UlMap;

internal partial class Module1
{
    /// <summary>
    /// Writes the four 16-bit words at offsets 0, 2, 4 and 6 from source into self. It then hands
    /// the member starting at byte 8 of both objects to elh and returns self so the call can be
    /// used as an expression. Neither pointer is checked, so both must address complete objects of
    /// this layout.
    /// </summary>
    [SpecialName]
    internal static unsafe EnhancedDlMapIe* CopyEnhancedDlMapIe(EnhancedDlMapIe* self, EnhancedDlMapIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        // elh receives destination first and source second, the same order as this method's
        // parameters; the bytes from offset 8 onward are not written here directly.
        elh((agh*)((byte*)self + 8), (agh*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Same front layout as the EnhancedDlMapIe copy: four words at 0 to 6, then the member at 8
    /// goes to eli.
    /// </summary>
    [SpecialName]
    internal static unsafe ClMimoDlEnhancedIe* CopyClMimoDlEnhancedIe(ClMimoDlEnhancedIe* self, ClMimoDlEnhancedIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        eli((agi*)((byte*)self + 8), (agi*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Four words at 0 to 6, then the member at 8 goes to ekv.
    /// </summary>
    [SpecialName]
    internal static unsafe MimoDlBasicIe* CopyMimoDlBasicIe(MimoDlBasicIe* self, MimoDlBasicIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        ekv((afz*)((byte*)self + 8), (afz*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Four words at 0 to 6, then the member at 8 goes to ekw.
    /// </summary>
    [SpecialName]
    internal static unsafe MimoDlEnhancedIe* CopyMimoDlEnhancedIe(MimoDlEnhancedIe* self, MimoDlEnhancedIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        ekw((aga*)((byte*)self + 8), (aga*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Words at 0, 2 and 4 cover bytes 0 to 5, and the 32-bit value starts at 8, so bytes 6 and 7
    /// are not written and keep whatever self held. Likewise the word at 12 ends at byte 13 and the
    /// tail starts at 16, leaving 14 and 15 untouched.
    /// </summary>
    [SpecialName]
    internal static unsafe AasSdmaDlIe* CopyAasSdmaDlIe(AasSdmaDlIe* self, AasSdmaDlIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
        *(ushort*)((byte*)self + 12) = *(ushort*)((byte*)source + 12);
        // The member at offset 16 goes to elj with destination first.
        elj((agj*)((byte*)self + 16), (agj*)((byte*)source + 16));
        return self;
    }

    /// <summary>
    /// Five words at 0 to 8 cover bytes 0 to 9; the tail member starts at 12, so bytes 10 and 11 of
    /// self are left as they were.
    /// </summary>
    [SpecialName]
    internal static unsafe UlMapFastTrackingIe* CopyUlMapFastTrackingIe(UlMapFastTrackingIe* self, UlMapFastTrackingIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        elm((agm*)((byte*)self + 12), (agm*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Same shape as the HoActiveAnchorIe copy below, but the member at 8 goes to elo rather than
    /// elp, so the two are not interchangeable.
    /// </summary>
    [SpecialName]
    internal static unsafe HoAnchorActiveIe* CopyHoAnchorActiveIe(HoAnchorActiveIe* self, HoAnchorActiveIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        elo((ago*)((byte*)self + 8), (ago*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Four words at 0 to 6, then the member at 8 goes to elp.
    /// </summary>
    [SpecialName]
    internal static unsafe HoActiveAnchorIe* CopyHoActiveAnchorIe(HoActiveAnchorIe* self, HoActiveAnchorIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        elp((agp*)((byte*)self + 8), (agp*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Like the fast-tracking copy: five words cover bytes 0 to 9, bytes 10 and 11 are skipped, and
    /// the member at 12 goes to elr.
    /// </summary>
    [SpecialName]
    internal static unsafe AnchorBsSwitchIe* CopyAnchorBsSwitchIe(AnchorBsSwitchIe* self, AnchorBsSwitchIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        elr((agr*)((byte*)self + 12), (agr*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Four words fill bytes 0 to 7, single bytes follow at 8, 9 and 10, byte 11 is skipped, and a
    /// word sits at 12. Bytes 14 and 15 are also skipped before the union at 16.
    /// </summary>
    [SpecialName]
    internal static unsafe UlSoundingCmdIe* CopyUlSoundingCmdIe(UlSoundingCmdIe* self, UlSoundingCmdIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *((byte*)self + 8) = *((byte*)source + 8);
        *((byte*)self + 9) = *((byte*)source + 9);
        *((byte*)self + 10) = *((byte*)source + 10);
        *(ushort*)((byte*)self + 12) = *(ushort*)((byte*)source + 12);
        // The union at offset 16 is handed to dig as a whole, so which variant it holds is not
        // examined here.
        dig((SoundingDataUnion*)((byte*)self + 16), (SoundingDataUnion*)((byte*)source + 16));
        return self;
    }

    /// <summary>
    /// Five words at 0 to 8, bytes 10 and 11 skipped, then the member at 12 goes to elq.
    /// </summary>
    [SpecialName]
    internal static unsafe MimoUlEnhancedIe* CopyMimoUlEnhancedIe(MimoUlEnhancedIe* self, MimoUlEnhancedIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        elq((agq*)((byte*)self + 12), (agq*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Four words fill bytes 0 to 7 and the 32-bit value fills 8 to 11, so the member at 12 follows
    /// with no unwritten bytes before it.
    /// </summary>
    [SpecialName]
    internal static unsafe HarqUlMapIe* CopyHarqUlMapIe(HarqUlMapIe* self, HarqUlMapIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
        elv((ags*)((byte*)self + 12), (ags*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Five words at 0 to 8, bytes 10 and 11 skipped, then the member at 12 goes to ell.
    /// </summary>
    [SpecialName]
    internal static unsafe MimoUlBasicIe* CopyMimoUlBasicIe(MimoUlBasicIe* self, MimoUlBasicIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        ell((agl*)((byte*)self + 12), (agl*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Six words at 0 to 10 fill bytes 0 to 11 exactly, so the member passed to elk at 12 follows
    /// with no gap.
    /// </summary>
    [SpecialName]
    internal static unsafe MiniSubchanAllocIe* CopyMiniSubchanAllocIe(MiniSubchanAllocIe* self, MiniSubchanAllocIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        *(ushort*)((byte*)self + 10) = *(ushort*)((byte*)source + 10);
        elk((agk*)((byte*)self + 12), (agk*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Same front layout as the AasSdmaDlIe copy (words, a 32-bit value at 8, a word at 12, the
    /// tail at 16), but the tail type is agt and the helper is elw.
    /// </summary>
    [SpecialName]
    internal static unsafe AasSdmaUlIe* CopyAasSdmaUlIe(AasSdmaUlIe* self, AasSdmaUlIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(int*)((byte*)self + 8) = *(int*)((byte*)source + 8);
        *(ushort*)((byte*)self + 12) = *(ushort*)((byte*)source + 12);
        elw((agt*)((byte*)self + 16), (agt*)((byte*)source + 16));
        return self;
    }

    /// <summary>
    /// Five words fill bytes 0 to 9 and a single byte follows at 10. Byte 11 is not written before
    /// the member at 12 goes to elx.
    /// </summary>
    [SpecialName]
    internal static unsafe FeedbackPollingIe* CopyFeedbackPollingIe(FeedbackPollingIe* self, FeedbackPollingIe* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        *((byte*)self + 10) = *((byte*)source + 10);
        elx((agu*)((byte*)self + 12), (agu*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// Bytes 0, 1 and 2 are copied singly and byte 3 is skipped, then a word at 4 is copied. Next
    /// come the nested control block at 8, a word at 68 and a trailing member at 72 passed to eld.
    /// </summary>
    internal static unsafe MimoDlChaseHarqData* CopyMimoDlChaseHarqData(MimoDlChaseHarqData* self, MimoDlChaseHarqData* source)
    {
        *(byte*)self = *(byte*)source;
        *((byte*)self + 1) = *((byte*)source + 1);
        *((byte*)self + 2) = *((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        // Because the next field is at 68, the nested block spans at most the 60 bytes from 8 to
        // 67. If its size changes, offsets 68 and 72 here and in the two copies below must move
        // with it.
        dih((DedicatedMimoDlCntrlIe*)((byte*)self + 8), (DedicatedMimoDlCntrlIe*)((byte*)source + 8));
        *(ushort*)((byte*)self + 68) = *(ushort*)((byte*)source + 68);
        // The trailing member at 72 is what distinguishes this copy from the IR and IR-CC
        // variants, which pass it to ele and elf.
        eld((bbo*)((byte*)self + 72), (bbo*)((byte*)source + 72));
        return self;
    }

    /// <summary>
    /// Identical to the chase copy except that the member at 72 goes to ele.
    /// </summary>
    internal static unsafe MimoDlIrHarqData* CopyMimoDlIrHarqData(MimoDlIrHarqData* self, MimoDlIrHarqData* source)
    {
        *(byte*)self = *(byte*)source;
        *((byte*)self + 1) = *((byte*)source + 1);
        *((byte*)self + 2) = *((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        dih((DedicatedMimoDlCntrlIe*)((byte*)self + 8), (DedicatedMimoDlCntrlIe*)((byte*)source + 8));
        *(ushort*)((byte*)self + 68) = *(ushort*)((byte*)source + 68);
        ele((bbp*)((byte*)self + 72), (bbp*)((byte*)source + 72));
        return self;
    }

    /// <summary>
    /// Identical to the chase copy except that the member at 72 goes to elf.
    /// </summary>
    internal static unsafe MimoDlIrHarqCcData* CopyMimoDlIrHarqCcData(MimoDlIrHarqCcData* self, MimoDlIrHarqCcData* source)
    {
        *(byte*)self = *(byte*)source;
        *((byte*)self + 1) = *((byte*)source + 1);
        *((byte*)self + 2) = *((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        dih((DedicatedMimoDlCntrlIe*)((byte*)self + 8), (DedicatedMimoDlCntrlIe*)((byte*)source + 8));
        *(ushort*)((byte*)self + 68) = *(ushort*)((byte*)source + 68);
        elf((bbq*)((byte*)self + 72), (bbq*)((byte*)source + 72));
        return self;
    }

    /// <summary>
    /// This layout has no trailing helper. A 32-bit value at 0, a word at 4 and a byte at 6 come
    /// first, with byte 7 skipped. Words at 8 and 10 and bytes at 12 and 13 follow, then 14 and 15
    /// are skipped before the nested block at 16.
    /// </summary>
    internal static unsafe MimoDlStcHarqData* CopyMimoDlStcHarqData(MimoDlStcHarqData* self, MimoDlStcHarqData* source)
    {
        *(int*)self = *(int*)source;
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *((byte*)self + 6) = *((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        *(ushort*)((byte*)self + 10) = *(ushort*)((byte*)source + 10);
        *((byte*)self + 12) = *((byte*)source + 12);
        *((byte*)self + 13) = *((byte*)source + 13);
        // The nested block here starts at 16 and the next field at 76, the same 60-byte span as in
        // the three copies above, so all four depend on the same size.
        dih((DedicatedMimoDlCntrlIe*)((byte*)self + 16), (DedicatedMimoDlCntrlIe*)((byte*)source + 16));
        *(ushort*)((byte*)self + 76) = *(ushort*)((byte*)source + 76);
        *(int*)((byte*)self + 80) = *(int*)((byte*)source + 80);
        *(ushort*)((byte*)self + 84) = *(ushort*)((byte*)source + 84);
        return self;
    }

    /// <summary>
    /// Five words fill bytes 0 to 9, bytes 10 and 11 are skipped, and the member at 12 goes to ely.
    /// </summary>
    [SpecialName]
    internal static unsafe SoundingDataA* CopySoundingDataA(SoundingDataA* self, SoundingDataA* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        ely((agv*)((byte*)self + 12), (agv*)((byte*)source + 12));
        return self;
    }

    /// <summary>
    /// A 32-bit value at 0 and words at 4 and 6 fill bytes 0 to 7 exactly, so the member passed to
    /// elz starts right at 8.
    /// </summary>
    [SpecialName]
    internal static unsafe SoundingDataB* CopySoundingDataB(SoundingDataB* self, SoundingDataB* source)
    {
        *(int*)self = *(int*)source;
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        *(ushort*)((byte*)self + 6) = *(ushort*)((byte*)source + 6);
        elz((agw*)((byte*)self + 8), (agw*)((byte*)source + 8));
        return self;
    }

    /// <summary>
    /// Three words fill bytes 0 to 5, bytes 6 and 7 are skipped, and the member at 8 goes to eah.
    /// Since the next word is at 20, that member spans at most bytes 8 to 19.
    /// </summary>
    internal static unsafe CqiChControl* CopyCqiChControl(CqiChControl* self, CqiChControl* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(ushort*)((byte*)self + 4) = *(ushort*)((byte*)source + 4);
        eah((iw*)((byte*)self + 8), (iw*)((byte*)source + 8));
        *(ushort*)((byte*)self + 20) = *(ushort*)((byte*)source + 20);
        // The word at 20 ends at byte 21, so bytes 22 and 23 are not written before the member at
        // 24 goes to elc.
        elc((bbn*)((byte*)self + 24), (bbn*)((byte*)source + 24));
        return self;
    }

    /// <summary>
    /// Tears down the member at offset 20 through ema first, while the object is still allocated,
    /// then frees self only if bit 0 of flags is set. For example, flags 1 or 3 free it, while 0 or
    /// 2 do not, and the other bits are ignored.
    /// </summary>
    internal static unsafe void* DeleteRegionDataBasic(RegionDataBasic* self, uint flags)
    {
        ema((atx*)((byte*)self + 20));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        // self is returned either way. After a delete it refers to freed memory and may only be
        // compared, never dereferenced.
        return self;
    }

    /// <summary>
    /// Same pattern as the basic region: emb on the member at 20, then an optional free on bit 0.
    /// </summary>
    internal static unsafe void* DeleteRegionDataEnhanced(RegionDataEnhanced* self, uint flags)
    {
        emb((aty*)((byte*)self + 20));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// edd runs on the member at 20 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteHarqSubMapPointerData(HarqSubMapPointerData* self, uint flags)
    {
        edd((jd*)((byte*)self + 20));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Uses the same helper ema as RegionDataBasic, but the member sits at 24 here instead of 20.
    /// </summary>
    internal static unsafe void* DeleteMacroRegionDataBasic(MacroRegionDataBasic* self, uint flags)
    {
        ema((atx*)((byte*)self + 24));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// The DlMap alias is needed because both map namespaces declare HarqData, BurstRegionData and
    /// SubBurstIeUnion. Here the union is at offset 20, while the UL variant keeps it at 8.
    /// </summary>
    internal static unsafe void* DeleteDlHarqData(DlMap.HarqData* self, uint flags)
    {
        djl((DlMap.SubBurstIeUnion*)((byte*)self + 20));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// The member torn down by ecw sits at offset 4, right after the first 32-bit field.
    /// </summary>
    internal static unsafe void* DeleteAssignmentData(AssignmentData* self, uint flags)
    {
        ecw((iw*)((byte*)self + 4));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// The matrix union lives at offset 12 of self and its MatrixCData view at 16 inside it. The
    /// member passed to emj is 4 further in, so the address is 12 + 16 + 4 = byte 32 of self.
    /// </summary>
    internal static unsafe void* DeleteRegionDataClMimo(RegionDataClMimo* self, uint flags)
    {
        MatrixCData* matrixC;
        MatrixDataUnion* matrixData = (MatrixDataUnion*)((byte*)self + 12);
        matrixC = (MatrixCData*)((byte*)matrixData + 0x10);
        // The union's contents are not inspected; the MatrixCData view is always the one torn
        // down.
        emj((aug*)((byte*)matrixC + 4));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// emk runs on the member at offset 12 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteDlBurstRegionData(DlMap.BurstRegionData* self, uint flags)
    {
        emk((auh*)((byte*)self + 12));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// eml runs on the member at offset 4 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteBurstAssignEnhanced(BurstAssignEnhanced* self, uint flags)
    {
        eml((aui*)((byte*)self + 4));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// The UL union sits at offset 8, unlike the DL HarqData where it is at 20.
    /// </summary>
    internal static unsafe void* DeleteUlHarqData(UlMap.HarqData* self, uint flags)
    {
        djn((UlMap.SubBurstIeUnion*)((byte*)self + 8));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// emt runs on the member at offset 8 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteUlBurstRegionData(UlMap.BurstRegionData* self, uint flags)
    {
        emt((auq*)((byte*)self + 8));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// emu runs on the member at 4 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteSoundingDataSymbolA(SoundingDataSymbolA* self, uint flags)
    {
        emu((aur*)((byte*)self + 4));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// emv runs on the member at 4 before the optional free.
    /// </summary>
    internal static unsafe void* DeleteSoundingDataSymbolB(SoundingDataSymbolB* self, uint flags)
    {
        emv((aus*)((byte*)self + 4));
        if ((flags & 1) != 0)
        {
            delete((void*)self);
        }
        return self;
    }

    /// <summary>
    /// Each Destruct method makes exactly the member call of its Delete counterpart but never frees
    /// self, leaving the storage to the caller. Offsets here and in the Delete methods must stay in
    /// step.
    /// </summary>
    internal static unsafe void DestructRegionDataBasic(RegionDataBasic* self)
    {
        ema((atx*)((byte*)self + 20));
    }

    internal static unsafe void DestructRegionDataEnhanced(RegionDataEnhanced* self)
    {
        emb((aty*)((byte*)self + 20));
    }

    internal static unsafe void DestructHarqSubMapPointerData(HarqSubMapPointerData* self)
    {
        edd((jd*)((byte*)self + 20));
    }

    internal static unsafe void DestructMacroRegionDataBasic(MacroRegionDataBasic* self)
    {
        ema((atx*)((byte*)self + 24));
    }

    internal static unsafe void DestructDlHarqData(DlMap.HarqData* self)
    {
        djl((DlMap.SubBurstIeUnion*)((byte*)self + 20));
    }

    internal static unsafe void DestructAssignmentData(AssignmentData* self)
    {
        ecw((iw*)((byte*)self + 4));
    }

    /// <summary>
    /// Reaches byte 32 of self by the same 12 + 16 + 4 steps as the delete counterpart, which is
    /// DestructMatrixDataUnion applied at self + 12.
    /// </summary>
    internal static unsafe void DestructRegionDataClMimo(RegionDataClMimo* self)
    {
        MatrixCData* matrixC;
        MatrixDataUnion* matrixData = (MatrixDataUnion*)((byte*)self + 12);
        matrixC = (MatrixCData*)((byte*)matrixData + 0x10);
        emj((aug*)((byte*)matrixC + 4));
    }

    internal static unsafe void DestructDlBurstRegionData(DlMap.BurstRegionData* self)
    {
        emk((auh*)((byte*)self + 12));
    }

    internal static unsafe void DestructBurstAssignEnhanced(BurstAssignEnhanced* self)
    {
        eml((aui*)((byte*)self + 4));
    }

    internal static unsafe void DestructUlHarqData(UlMap.HarqData* self)
    {
        djn((UlMap.SubBurstIeUnion*)((byte*)self + 8));
    }

    internal static unsafe void DestructUlBurstRegionData(UlMap.BurstRegionData* self)
    {
        emt((auq*)((byte*)self + 8));
    }

    internal static unsafe void DestructSoundingDataSymbolA(SoundingDataSymbolA* self)
    {
        emu((aur*)((byte*)self + 4));
    }

    internal static unsafe void DestructSoundingDataSymbolB(SoundingDataSymbolB* self)
    {
        emv((aus*)((byte*)self + 4));
    }

    /// <summary>
    /// The MatrixCData view starts 16 bytes in and its member 4 further, so emj gets byte 20 of the
    /// union. This matches DestructMatrixCData applied at self + 16.
    /// </summary>
    internal static unsafe void DestructMatrixDataUnion(MatrixDataUnion* self)
    {
        MatrixCData* matrixC = (MatrixCData*)((byte*)self + 0x10);
        emj((aug*)((byte*)matrixC + 4));
    }

    /// <summary>
    /// Each sub-burst destructor from here on passes the member at offset 4 to its own helper, emc
    /// through emi, one per sub-burst type.
    /// </summary>
    internal static unsafe void DestructDlHarqChaseSbBrstIe(DlHarqChaseSbBrstIe* self)
    {
        emc((atz*)((byte*)self + 4));
    }

    internal static unsafe void DestructDlHarqIrCtcSbBrstIe(DlHarqIrCtcSbBrstIe* self)
    {
        emd((aua*)((byte*)self + 4));
    }

    internal static unsafe void DestructDlHarqIrCcSbBrstIe(DlHarqIrCcSbBrstIe* self)
    {
        eme((aub*)((byte*)self + 4));
    }

    internal static unsafe void DestructMimoDlChaseHarqSbBrstIe(MimoDlChaseHarqSbBrstIe* self)
    {
        emf((auc*)((byte*)self + 4));
    }

    internal static unsafe void DestructMimoDlIrHarqSbBrstIe(MimoDlIrHarqSbBrstIe* self)
    {
        emg((aud*)((byte*)self + 4));
    }

    internal static unsafe void DestructMimoDlIrHarqCcSbBrstIe(MimoDlIrHarqCcSbBrstIe* self)
    {
        emh((aue*)((byte*)self + 4));
    }

    internal static unsafe void DestructMimoDlStcHarqSbBrstIe(MimoDlStcHarqSbBrstIe* self)
    {
        emi((auf*)((byte*)self + 4));
    }

    /// <summary>
    /// The innermost step used by both the union and ClMimo destructors: only the member at offset
    /// 4 is handed to emj.
    /// </summary>
    internal static unsafe void DestructMatrixCData(MatrixCData* self)
    {
        emj((aug*)((byte*)self + 4));
    }

    /// <summary>
    /// Words at 0 and 2, a 32-bit value at 4, words at 8 and 10, a 32-bit value at 12 and a word at
    /// 16 are copied. Bytes 18 and 19 are skipped before the tail at 20.
    /// </summary>
    [SpecialName]
    internal static unsafe RegionDataBasic* CopyRegionDataBasic(RegionDataBasic* self, RegionDataBasic* source)
    {
        *(ushort*)self = *(ushort*)source;
        *(ushort*)((byte*)self + 2) = *(ushort*)((byte*)source + 2);
        *(int*)((byte*)self + 4) = *(int*)((byte*)source + 4);
        *(ushort*)((byte*)self + 8) = *(ushort*)((byte*)source + 8);
        *(ushort*)((byte*)self + 10) = *(ushort*)((byte*)source + 10);
        *(int*)((byte*)self + 12) = *(int*)((byte*)source + 12);
        *(ushort*)((byte*)self + 16) = *(ushort*)((byte*)source + 16);
        // Offset 20 is the same member that ema tears down in the basic-region Delete and Destruct
        // methods, so that offset must agree in all three.
        emw((atx*)((byte*)self + 20), (atx*)((byte*)source + 20));
        return self;
    }
}
