/*
 * Reads and maintains a fixed-layout native status block through raw byte offsets, with helpers
 * that turn decoded Mtr message elements into cell records. Two entry points unwrap a decoded
 * message from a log container and pass it, with the status and context interfaces, to crr or csa,
 * which fill a two-flag result record. The status block holds small scalar fields, several bounded
 * arrays each followed by an element count and a flag byte, a list of up to 11 PDP contexts at
 * offset 3180 and a speech status at offset 4816. The getters return a value paired with a flag
 * byte, and fall back to zero with flag 4 when the requested index is out of range. csw and csx
 * each walk the block field by field in layout order, so every offset here must match that layout.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Allocates room for _Count 12-byte elements and returns null for a zero count. 357913941 is
    /// the largest count whose byte size, _Count * 12, still fits in 32 bits, so a larger count is
    /// rejected before the multiply can overflow. On rejection or allocation failure, dhc is called
    /// and null is returned.
    /// </summary>
    internal unsafe static std.qs* cri(uint _Count, std.qs* unusedHint)
    {
        void* buffer = null;
        if (_Count != 0U)
        {
            if (357913941U < _Count)
            {
                dhc();
                return null;
            }
            // No overflow is possible here: at most 357913941 * 12 = 4294967292 bytes.
            buffer = @new(_Count * 12U);
            if (buffer == null)
            {
                dhc();
                return null;
            }
        }
        return (std.qs*)buffer;
    }
    /// <summary>
    /// Copies the first four bytes of _Right into target and returns target, so calls can be
    /// chained.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static std.qv* crj(std.qv* target, std.qv* _Right)
    {
        *(int*)target = *(int*)_Right;
        return target;
    }
    internal unsafe static std.qv* crk(std.qv* _Arg)
    {
        return _Arg;
    }
    internal unsafe static std.qv* crl(std.qv* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// dhk pulls the container out of the log entry, and the decoded message extracted from it goes
    /// to crr, which writes into the caller's result record. The same pointer is returned.
    /// </summary>
    internal unsafe static MtrStatusUpdaterReturnValue* crs(MtrStatusUpdaterReturnValue* result, NORRIRA.Empsl.Runtime.Log* msg, StatusUpdaterInterface* pStatus, ContextUpdaterInterface* pContext)
    {
        NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage decodedMessage = extractDecodedMessageFromContainer(dhk(msg));
        crr(result, decodedMessage, pStatus, pContext);
        return result;
    }
    /// <summary>
    /// Packs two flags into the result record: statusUpdated in byte 0 and historicalStateUpdated
    /// in byte 1.
    /// </summary>
    internal unsafe static MtrStatusUpdaterReturnValue* bcz(MtrStatusUpdaterReturnValue* result, [MarshalAs(UnmanagedType.U1)] bool statusUpdated, [MarshalAs(UnmanagedType.U1)] bool historicalStateUpdated)
    {
        *(bool*)result = statusUpdated;
        *(bool*)((byte*)result + 1) = historicalStateUpdated;
        return result;
    }
    /// <summary>
    /// Returns null when there is no historical state. Otherwise returns the value stored under the
    /// Mtr key, or a fresh empty table if nothing is stored there. The as cast also gives null if
    /// the stored value is of another type.
    /// </summary>
    internal static NORRIRA.Decoder.Messages.Mtr.CellTranslation crx(NORRIRA.Decoder.Framework.DecoderHistoricalState historicalState)
    {
        NORRIRA.Decoder.Messages.Mtr.CellTranslation result = null;
        if (historicalState != null)
        {
            result = (historicalState.GetValueOrDefault(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.Mtr, new NORRIRA.Decoder.Messages.Mtr.CellTranslation()) as NORRIRA.Decoder.Messages.Mtr.CellTranslation);
        }
        return result;
    }
    /// <summary>
    /// Stores the table under the same Mtr key that crx reads, replacing any earlier value.
    /// </summary>
    internal static void cry(NORRIRA.Decoder.Framework.DecoderHistoricalState historicalState, NORRIRA.Decoder.Messages.Mtr.CellTranslation cellTranslation)
    {
        historicalState.UpdateValue(NORRIRA.Decoder.Framework.DecoderHistoricalValueType.Mtr, cellTranslation);
    }
    /// <summary>
    /// Records one cell in the translation table. The key is built from the pointer value plus the
    /// external-cell indicator, and the record from the decimal Galsaren and Mnc values with the
    /// LAC and cell id. SetCellInformation then maps the key to the record.
    /// </summary>
    internal static void crz(NORRIRA.Decoder.Messages.Mtr.IeCellPointerWithPribenia ie, NORRIRA.Decoder.Messages.Mtr.CellTranslation table)
    {
        NORRIRA.Decoder.Messages.Mtr.CellPointer key = new NORRIRA.Decoder.Messages.Mtr.CellPointer(ie.CellPointer.CellPointerValue, ie.CellPointer.ExternalCellIndicator);
        NORRIRA.Decoder.Messages.Mtr.CellInformation informationForCellPointer = new NORRIRA.Decoder.Messages.Mtr.CellInformation(csf(ie.PribeniaUtranId.Galsaren), csg(ie.PribeniaUtranId.Mnc), ie.PribeniaUtranId.Lac, ie.PribeniaUtranId.CellId);
        table.SetCellInformation(key, informationForCellPointer);
    }
    internal unsafe static MtrStatusUpdaterReturnValue* csb(MtrStatusUpdaterReturnValue* result, NORRIRA.Empsl.Runtime.Log* msg, StatusUpdaterInterface* pStatus, ContextUpdaterInterface* pContext)
    {
        NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage decodedMessage = extractDecodedMessageFromContainer(dhk(msg));
        csa(result, decodedMessage, pStatus, pContext);
        return result;
    }
    /// <summary>
    /// Combines three decimal digits into one number as d1*100 + d2*10 + d3. For digits 2, 4, 0: (4
    /// + 20) * 10 = 240, then 0 + 240 = 240.
    /// </summary>
    internal static ushort csf(NORRIRA.Decoder.Messages.Mtr.IeMtrGalsaren ie)
    {
        int firstPart = ie.GalsarenDigit1 * 10;
        int secondPart = (ie.GalsarenDigit2 + firstPart) * 10;
        return (ushort)(ie.GalsarenDigit3 + secondPart);
    }
    /// <summary>
    /// Combines Mnc digits into a number. A third digit equal to 15 is treated as absent, giving
    /// the two-digit form d1*10 + d2. For example, digits 0, 1, 15 give 1, while digits 0, 1, 5
    /// give 15.
    /// </summary>
    internal static ushort csg(NORRIRA.Decoder.Messages.Mtr.IeMtrMnc ie)
    {
        ushort result;
        if (ie.MncDigit3 != 15)
        {
            int firstPart = ie.MncDigit1 * 10;
            int secondPart = (ie.MncDigit2 + firstPart) * 10;
            result = (ushort)(ie.MncDigit3 + secondPart);
        }
        else
        {
            int firstPart = ie.MncDigit1 * 10;
            result = (ushort)(ie.MncDigit2 + firstPart);
        }
        return result;
    }
    /// <summary>
    /// Fills a native cell record from an element. Offsets 0, 2, 4 and 6 take the Galsaren value,
    /// Mnc, LAC and cell id as 16-bit fields. The optional id at offset 8 is filled only when
    /// present with validity indicator 1. Otherwise blk is applied to that slot.
    /// </summary>
    internal unsafe static void csh(NORRIRA.Decoder.Messages.Mtr.IePribeniaUtranId ie, norrira.mtr.decoder.CellInformation* ci)
    {
        *(ushort*)ci = csf(ie.Galsaren);
        *(ushort*)((byte*)ci + 2) = csg(ie.Mnc);
        *(ushort*)((byte*)ci + 4) = ie.Lac;
        *(ushort*)((byte*)ci + 6) = ie.CellId;
        if (ie.OptionalUtranId != null && ie.OptionalUtranId.UtranValidityIndicator == 1)
        {
            // The high byte is shifted up and ORed with the low byte. For example, high 0x01 and
            // low 0x2C give 0x012C, which is 300.
            int rncIdHigh = ie.OptionalUtranId.RncIdHigh << 8;
            *(short*)((byte*)ci + 8) = (short)(ie.OptionalUtranId.RncIdLow | rncIdHigh);
            *((sbyte*)ci + 8 + 2) = 2;
            return;
        }
        blk((NORRIRA.Empsl.Runtime.av*)((byte*)ci + 8));
    }
    /// <summary>
    /// Writes two bit fields into a packed 32-bit word and leaves the other bits alone. The form x
    /// ^= (v ^ x) &amp; mask copies v's bits under the mask into x.
    /// </summary>
    internal unsafe static void csi(NORRIRA.Decoder.Messages.Mtr.IeCellPointer ie, norrira.mtr.decoder.CellPointer* cp)
    {
        ushort pointerValue = ie.CellPointerValue;
        *(int*)cp ^= (pointerValue ^ *(int*)cp) & 4095;
        byte externalCellIndicator = ie.ExternalCellIndicator;
        *(int*)cp ^= ((externalCellIndicator << 12) ^ *(int*)cp) & 4096;
    }
    /// <summary>
    /// Applies a per-field routine to each member of a speech status, in layout order: a byte pair
    /// at 0, fields at 2, 4 and 12, and the two codec arrays at 16 and 44 that csn and cso read.
    /// </summary>
    internal unsafe static void csm(norrira.decoder.SpeechStatus* status)
    {
        bjo((NORRIRA.Empsl.Runtime.at*)status);
        bjk((NORRIRA.Empsl.Runtime.ar*)((byte*)status + 2));
        cxs((NORRIRA.Empsl.Runtime.au*)((byte*)status + 4));
        bjo((NORRIRA.Empsl.Runtime.at*)((byte*)status + 12));
        cxw((NORRIRA.Empsl.Runtime.hi*)((byte*)status + 16));
        cxw((NORRIRA.Empsl.Runtime.hi*)((byte*)status + 44));
    }
    /// <summary>
    /// Reads one codec byte from the array at offset 16. The result starts out as the pair (0, 4)
    /// and stays that way when codecIndex is not below the count at offset 36. The count at offset
    /// 36 and the flag byte at 40 sit at codecs + 20 and codecs + 24, so the inner check re-reads
    /// that count. An element is then taken only while flag bit 4 is clear; otherwise the slot at
    /// codecs + 16 is used.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* csn(norrira.decoder.SpeechStatus* status, NORRIRA.Empsl.Runtime.at* value, uint codecIndex)
    {
        *(sbyte*)value = 0;
        *((sbyte*)value + 1) = 4;
        if (codecIndex < (uint)(*(int*)((byte*)status + 36)))
        {
            byte flags = *((byte*)status + 40);
            byte* codecs = (byte*)status + 16;
            byte* codec;
            if (codecIndex < (uint)(*(int*)(codecs + 20)) && (*(codecs + 24) & 4) == 0)
            {
                codec = codecs + codecIndex;
            }
            else
            {
                codec = codecs + 16;
            }
            *(byte*)value = *codec;
            *((byte*)value + 1) = flags;
        }
        return value;
    }
    /// <summary>
    /// Same as csn, but for the second codec array at offset 44, whose count and flag byte are at
    /// 64 and 68.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cso(norrira.decoder.SpeechStatus* status, NORRIRA.Empsl.Runtime.at* value, uint codecIndex)
    {
        *(sbyte*)value = 0;
        *((sbyte*)value + 1) = 4;
        if (codecIndex < (uint)(*(int*)((byte*)status + 64)))
        {
            byte flags = *((byte*)status + 68);
            byte* codecs = (byte*)status + 44;
            byte* codec;
            if (codecIndex < (uint)(*(int*)(codecs + 20)) && (*(codecs + 24) & 4) == 0)
            {
                codec = codecs + codecIndex;
            }
            else
            {
                codec = codecs + 16;
            }
            *(byte*)value = *codec;
            *((byte*)value + 1) = flags;
        }
        return value;
    }
    /// <summary>
    /// Runs cwy and then dis on the object embedded 104 bytes into owner, in that order.
    /// </summary>
    internal unsafe static void csq(std.ao* owner)
    {
        std.ao* inner = (std.ao*)((byte*)owner + 104);
        cwy(inner);
        dis((std.bw*)inner);
    }
    /// <summary>
    /// Applies per-field routines to one PDP context. The fields are at 0, 18 and 24, plus the byte
    /// pairs at 42, 44 and 46.
    /// </summary>
    internal unsafe static void css(norrira.decoder.UmtsStatus_PdpContext* context)
    {
        cyf((NORRIRA.Empsl.Runtime.hk*)context);
        cyk((NORRIRA.Empsl.Runtime.hl*)((byte*)context + 18));
        cyp((NORRIRA.Empsl.Runtime.hm*)((byte*)context + 24));
        bjo((NORRIRA.Empsl.Runtime.at*)((byte*)context + 42));
        norrira.decoder.UmtsStatus_PdpContext* field = (norrira.decoder.UmtsStatus_PdpContext*)((byte*)context + 44);
        bjo((NORRIRA.Empsl.Runtime.at*)field);
        bjo((NORRIRA.Empsl.Runtime.at*)((byte*)context + 46));
        bjo((NORRIRA.Empsl.Runtime.at*)field);
    }
    /// <summary>
    /// Reports bca's result for the two-byte field at offset 74.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool cst(norrira.decoder.UmtsSharedStatus* status)
    {
        return bca((NORRIRA.Empsl.Runtime.at*)((byte*)status + 74));
    }
    /// <summary>
    /// Walks every field of the status block in layout order. bca runs on the fourteen two-byte
    /// fields at 0 to 26 and on the one at 74; bjn with 0 runs on offset 72. After that, each
    /// bounded array has its count cleared, ending with the speech status.
    /// </summary>
    internal unsafe static void csw(norrira.decoder.UmtsSharedStatus* status)
    {
        byte* bytes = (byte*)status;
        bca((NORRIRA.Empsl.Runtime.at*)status);
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 2));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 4));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 6));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 8));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 10));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 12));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 14));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 16));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 18));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 20));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 22));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 24));
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 26));
        bjn((NORRIRA.Empsl.Runtime.at*)(bytes + 72), 0U);
        bca((NORRIRA.Empsl.Runtime.at*)(bytes + 74));
        bbt((NORRIRA.Empsl.Runtime.hc*)(bytes + 116));
        bbt((NORRIRA.Empsl.Runtime.hc*)(bytes + 120));
        cyt((NORRIRA.Empsl.Runtime.hn*)(bytes + 124));
        // Each array block below follows the same pattern. If bit 4 of its flag byte is clear,
        // bits 2 and 4 are set, so 0x01 becomes 0x07; a flag byte that already has bit 4 set is
        // left as is. Either way, the element count just before the flag byte is then zeroed. The
        // pairs are 156/160, 244/248, 492/496, 524/528, 604/608, 3172/3176 and 4808/4812.
        byte flags = *(bytes + 132 + 28);
        if ((flags & 4) == 0)
        {
            *(bytes + 132 + 28) = (byte)(flags | 6);
        }
        *(int*)(bytes + 132 + 24) = 0;
        flags = *(bytes + 164 + 84);
        if ((flags & 4) == 0)
        {
            *(bytes + 164 + 84) = (byte)(flags | 6);
        }
        *(int*)(bytes + 164 + 80) = 0;
        flags = *(bytes + 252 + 244);
        if ((flags & 4) == 0)
        {
            *(bytes + 252 + 244) = (byte)(flags | 6);
        }
        *(int*)(bytes + 252 + 240) = 0;
        flags = *(bytes + 500 + 28);
        if ((flags & 4) == 0)
        {
            *(bytes + 500 + 28) = (byte)(flags | 6);
        }
        *(int*)(bytes + 500 + 24) = 0;
        flags = *(bytes + 532 + 76);
        if ((flags & 4) == 0)
        {
            *(bytes + 532 + 76) = (byte)(flags | 6);
        }
        *(int*)(bytes + 532 + 72) = 0;
        flags = *(bytes + 612 + 2564);
        if ((flags & 4) == 0)
        {
            *(bytes + 612 + 2564) = (byte)(flags | 6);
        }
        *(int*)(bytes + 612 + 2560) = 0;
        // This block is the PDP context list, whose count at 4808 is the one csy, csz and cta use.
        flags = *(bytes + 3180 + 1632);
        if ((flags & 4) == 0)
        {
            *(bytes + 3180 + 1632) = (byte)(flags | 6);
        }
        *(int*)(bytes + 3180 + 1628) = 0;
        bae((norrira.decoder.SpeechStatus*)(bytes + 4816));
    }
    /// <summary>
    /// Walks the same fields as csw in the same order, with the other set of per-field routines:
    /// bjo, bbs and cys on the scalars, one routine per bounded array, czz then daa on the PDP
    /// context list, and csm on the speech status.
    /// </summary>
    internal unsafe static void csx(norrira.decoder.UmtsSharedStatus* status)
    {
        byte* bytes = (byte*)status;
        bjo((NORRIRA.Empsl.Runtime.at*)status);
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 2));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 4));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 6));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 8));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 10));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 12));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 14));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 16));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 18));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 20));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 22));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 24));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 26));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 72));
        bjo((NORRIRA.Empsl.Runtime.at*)(bytes + 74));
        bbs((NORRIRA.Empsl.Runtime.hc*)(bytes + 116));
        bbs((NORRIRA.Empsl.Runtime.hc*)(bytes + 120));
        cys((NORRIRA.Empsl.Runtime.hn*)(bytes + 124));
        cyz((NORRIRA.Empsl.Runtime.hp*)(bytes + 132));
        cze((NORRIRA.Empsl.Runtime.hq*)(bytes + 164));
        czj((NORRIRA.Empsl.Runtime.hr*)(bytes + 252));
        czo((NORRIRA.Empsl.Runtime.hs*)(bytes + 500));
        cya((NORRIRA.Empsl.Runtime.hj*)(bytes + 532));
        czt((NORRIRA.Empsl.Runtime.ht*)(bytes + 612));
        NORRIRA.Empsl.Runtime.hu* pdpContexts = (NORRIRA.Empsl.Runtime.hu*)(bytes + 3180);
        czz(pdpContexts);
        daa(pdpContexts);
        csm((norrira.decoder.SpeechStatus*)(bytes + 4816));
    }
    /// <summary>
    /// Grows the PDP context list to newSize. A size above 11 is refused and returns false with
    /// nothing changed. A newSize at or below the current count returns true without resizing. When
    /// growing, czx resizes the list, then each new element from the old count up to newSize - 1
    /// gets its fields set up; for example, going from 2 to 5 sets up indices 2, 3 and 4.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csy(norrira.decoder.UmtsSharedStatus* status, uint newSize)
    {
        bool result = newSize <= 11U;
        if (result)
        {
            uint currentSize = *(uint*)((byte*)status + 4808);
            if (currentSize < newSize)
            {
                NORRIRA.Empsl.Runtime.hu* pdpContexts = (NORRIRA.Empsl.Runtime.hu*)((byte*)status + 3180);
                czx(pdpContexts, newSize);
                uint index = currentSize;
                // The do-while body always runs at least once, which is sound only because this
                // branch requires currentSize < newSize.
                do
                {
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 44));
                    cym((NORRIRA.Empsl.Runtime.hl*)((byte*)djl(pdpContexts, index) + 18));
                    cyr((NORRIRA.Empsl.Runtime.hm*)((byte*)djl(pdpContexts, index) + 24));
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 46));
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 42));
                    cyh((NORRIRA.Empsl.Runtime.hk*)djl(pdpContexts, index));
                    index += 1U;
                }
                while (index < newSize);
            }
        }
        return result;
    }
    /// <summary>
    /// Sets the PDP context list size, clamping the limit to 11. It returns false when the clamped
    /// size equals the current count and does nothing else. Otherwise czx is called, and if the
    /// list grew, the new elements are set up as in csy. For example, current 3 and newSize 7 set
    /// up indices 3 to 6 and return true; current 3 and newSize 3 return false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool csz(norrira.decoder.UmtsSharedStatus* status, uint newSize)
    {
        bool result = false;
        uint limitedSize = (newSize > 11U) ? 11U : newSize;
        uint currentSize = *(uint*)((byte*)status + 4808);
        if (limitedSize != currentSize)
        {
            NORRIRA.Empsl.Runtime.hu* pdpContexts = (NORRIRA.Empsl.Runtime.hu*)((byte*)status + 3180);
            czx(pdpContexts, newSize);
            if (limitedSize > currentSize)
            {
                uint index = currentSize;
                do
                {
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 44));
                    cym((NORRIRA.Empsl.Runtime.hl*)((byte*)djl(pdpContexts, index) + 18));
                    cyr((NORRIRA.Empsl.Runtime.hm*)((byte*)djl(pdpContexts, index) + 24));
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 46));
                    bca((NORRIRA.Empsl.Runtime.at*)((byte*)djl(pdpContexts, index) + 42));
                    cyh((NORRIRA.Empsl.Runtime.hk*)djl(pdpContexts, index));
                    index += 1U;
                }
                while (index < limitedSize);
            }
            result = true;
        }
        return result;
    }
    /// <summary>
    /// Returns the PDP context count as a signed byte, paired with its flag byte. The pair stays
    /// (0, 4) when flag bit 4 is set. A count of at most 11, as csy and csz keep it, fits in a
    /// signed byte.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cta(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value)
    {
        *(sbyte*)value = 0;
        *((sbyte*)value + 1) = 4;
        byte flags = *((byte*)status + 4812);
        if ((flags & 4) == 0)
        {
            *(sbyte*)value = (sbyte)(*(int*)((byte*)status + 4808));
            *((byte*)value + 1) = flags;
        }
        return value;
    }
    /// <summary>
    /// Applies bae to the embedded speech status, the same call csw makes last.
    /// </summary>
    internal unsafe static void cup(norrira.decoder.UmtsSharedStatus* status)
    {
        bae((norrira.decoder.SpeechStatus*)((byte*)status + 4816));
    }
    /// <summary>
    /// Passes plmn and the field at offset 100 to dah.
    /// </summary>
    internal unsafe static void cuw(norrira.decoder.UmtsSharedStatus* status, std.am* plmn)
    {
        dah(plmn, (NORRIRA.Empsl.Runtime.ho*)((byte*)status + 100));
    }
    /// <summary>
    /// Copies the count at 156 and the flag byte at 160 of the array at 132 into a five-byte value.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hd* cuy(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hd* value)
    {
        *(int*)value = *(int*)((byte*)status + 156);
        *((byte*)value + 4) = *((byte*)status + 160);
        return value;
    }
    /// <summary>
    /// Zero-based read of a 4-byte item from the array at 132. It yields (0, 4) when index is not
    /// below the count. When flag bit 4 is set, the slot at 132 + 20 is read instead.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hd* cuz(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hd* value, uint index)
    {
        *(int*)value = 0;
        *((sbyte*)value + 4) = 4;
        if (index < (uint)(*(int*)((byte*)status + 156)))
        {
            byte flags = *((byte*)status + 160);
            byte* items = (byte*)status + 132;
            int* item;
            if (index < (uint)(*(int*)(items + 24)) && (*(items + 28) & 4) == 0)
            {
                item = (int*)(items + index * 4U);
            }
            else
            {
                item = (int*)(items + 20);
            }
            *(int*)value = *item;
            *((byte*)value + 4) = flags;
        }
        return value;
    }
    /// <summary>
    /// Returns the count of the array at 164, truncated to a signed byte, together with its flag
    /// byte.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cvt(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value)
    {
        *(sbyte*)value = (sbyte)(*(int*)((byte*)status + 244));
        *((byte*)value + 1) = *((byte*)status + 248);
        return value;
    }
    /// <summary>
    /// ieArgument is 1-based. Subtracting 1 maps 1 to element 0, and 0 wraps to 4294967295, which
    /// always fails the count check and leaves the default (0, 4). Elements are 4 bytes wide, and
    /// this getter returns the first 16-bit half. The fallback slot is at 164 + 76.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cvu(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 244)))
        {
            byte flags = *((byte*)status + 248);
            byte* items = (byte*)status + 164;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 80)) && (*(items + 84) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 76);
            }
            *(short*)value = (short)(*(ushort*)plmn);
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Same lookup as cvu on the array at 164, but returns the second 16-bit half, at element
    /// offset 2.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cvv(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 244)))
        {
            byte flags = *((byte*)status + 248);
            byte* items = (byte*)status + 164;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 80)) && (*(items + 84) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 76);
            }
            *(short*)value = (short)(*(ushort*)((byte*)plmn + 2));
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Returns the count of the array at 252, truncated to a signed byte, with its flag byte.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cvw(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value)
    {
        *(sbyte*)value = (sbyte)(*(int*)((byte*)status + 492));
        *((byte*)value + 1) = *((byte*)status + 496);
        return value;
    }
    /// <summary>
    /// 1-based lookup in the 4-byte elements at 252, returning the first 16-bit half. The count is
    /// at 492 and the fallback slot at 252 + 236. An argument of 0 wraps and yields (0, 4).
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cvx(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 492)))
        {
            byte flags = *((byte*)status + 496);
            byte* items = (byte*)status + 252;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 240)) && (*(items + 244) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 236);
            }
            *(short*)value = (short)(*(ushort*)plmn);
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Same as cvx, but returns the second 16-bit half of the element.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cvy(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 492)))
        {
            byte flags = *((byte*)status + 496);
            byte* items = (byte*)status + 252;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 240)) && (*(items + 244) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 236);
            }
            *(short*)value = (short)(*(ushort*)((byte*)plmn + 2));
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Returns the count of the array at 500, truncated to a signed byte, with its flag byte.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cvz(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value)
    {
        *(sbyte*)value = (sbyte)(*(int*)((byte*)status + 524));
        *((byte*)value + 1) = *((byte*)status + 528);
        return value;
    }
    /// <summary>
    /// 1-based lookup in the 4-byte elements at 500, returning the first 16-bit half, with count at
    /// 524 and fallback slot at 500 + 20.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cwa(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 524)))
        {
            byte flags = *((byte*)status + 528);
            byte* items = (byte*)status + 500;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 24)) && (*(items + 28) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 20);
            }
            *(short*)value = (short)(*(ushort*)plmn);
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Same as cwa, but returns the second 16-bit half of the element.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.hc* cwb(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.hc* value, uint ieArgument)
    {
        *(short*)value = 0;
        *((sbyte*)value + 2) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 524)))
        {
            byte flags = *((byte*)status + 528);
            byte* items = (byte*)status + 500;
            norrira.decoder.PLMNDescriptionData* plmn;
            if (ieArgument < (uint)(*(int*)(items + 24)) && (*(items + 28) & 4) == 0)
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + ieArgument * 4U);
            }
            else
            {
                plmn = (norrira.decoder.PLMNDescriptionData*)(items + 20);
            }
            *(short*)value = (short)(*(ushort*)((byte*)plmn + 2));
            *((byte*)value + 2) = flags;
        }
        return value;
    }
    /// <summary>
    /// Returns the address of the character data in the text block at 532, stored as a 32-bit int,
    /// paired with the flag byte. It yields (0, 4) when flag bit 4 is set or the character count at
    /// 604 is zero. The outer and inner checks read the same count and flag, so in practice the
    /// start of the block is chosen; text + 69 is used only otherwise.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.ha* cwe(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.ha* value)
    {
        *(int*)value = 0;
        *((sbyte*)value + 4) = 4;
        byte flags = *((byte*)status + 608);
        if ((flags & 4) == 0 && (uint)(*(int*)((byte*)status + 604)) > 0U)
        {
            byte* text = (byte*)status + 532;
            sbyte* characters;
            if (0U < (uint)(*(int*)(text + 72)) && (*(text + 76) & 4) == 0)
            {
                characters = (sbyte*)text;
            }
            else
            {
                characters = (sbyte*)(text + 69);
            }
            *(int*)value = (int)characters;
            *((byte*)value + 4) = flags;
        }
        return value;
    }
    /// <summary>
    /// Returns the number of test-code entries, read from 3172, truncated to a signed byte, with
    /// the flag byte at 3176.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cwf(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value)
    {
        *(sbyte*)value = (sbyte)(*(int*)((byte*)status + 3172));
        *((byte*)value + 1) = *((byte*)status + 3176);
        return value;
    }
    /// <summary>
    /// 1-based lookup of a test-code entry, returning the address of its character data. Entries
    /// are 80 bytes, so ieArgument 3 selects index 2 at offset 612 + 160. The fallback entry is at
    /// 612 + 2480. Within the entry, the same count-and-flag rule as cwe picks the text start or
    /// offset 69.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.ha* cwg(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.ha* value, uint ieArgument)
    {
        *(int*)value = 0;
        *((sbyte*)value + 4) = 4;
        ieArgument -= 1U;
        if (ieArgument < (uint)(*(int*)((byte*)status + 3172)))
        {
            byte flags = *((byte*)status + 3176);
            byte* items = (byte*)status + 612;
            byte* testCode;
            if (ieArgument < (uint)(*(int*)(items + 2560)) && (*(items + 2564) & 4) == 0)
            {
                testCode = (byte*)(norrira.decoder.TestCodeDescriptionData*)(items + ieArgument * 80U);
            }
            else
            {
                testCode = (byte*)(norrira.decoder.TestCodeDescriptionData*)(items + 2480);
            }
            sbyte* characters;
            if (0U < (uint)(*(int*)(testCode + 72)) && (*(testCode + 76) & 4) == 0)
            {
                characters = (sbyte*)testCode;
            }
            else
            {
                characters = (sbyte*)(testCode + 69);
            }
            *(int*)value = (int)characters;
            *((byte*)value + 4) = flags;
        }
        return value;
    }
    /// <summary>
    /// Reads from the first codec array of the embedded speech status through csn.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cwq(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value, uint codecIndex)
    {
        csn((norrira.decoder.SpeechStatus*)((byte*)status + 4816), value, codecIndex);
        return value;
    }
    /// <summary>
    /// Reads from the second codec array of the embedded speech status through cso.
    /// </summary>
    internal unsafe static NORRIRA.Empsl.Runtime.at* cwr(norrira.decoder.UmtsSharedStatus* status, NORRIRA.Empsl.Runtime.at* value, uint codecIndex)
    {
        cso((norrira.decoder.SpeechStatus*)((byte*)status + 4816), value, codecIndex);
        return value;
    }
}
