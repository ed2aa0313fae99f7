/*
 * Fixed-offset pointer helpers for speech-quality status records, their factories, and a
 * reference-counted string holder. The status record is 600 bytes long. It holds int and double
 * slots, each followed by a state byte, plus two text fields, six list fields and a final int
 * slot. hzg gives every slot state 4 and the scalar setters store a value with state 2; hzh resets
 * and hzi tears down the slots, walking them in the same order. Decoder and Server creation share
 * one pattern: allocate, run the constructor, and if it throws, free the block through hww via the
 * unwind helper. The string holder keeps a handle at offset 0, a second buffer at offset 4 and a
 * count at offset 8, and hwq frees all of it once that count reaches zero.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the state byte at offset 2 and returns true only when bit value 4 is clear. A byte of
    /// 0x02 shifts to 0 and its inverted low bit is 1, so the result is true. A byte of 0x04 shifts
    /// to 1, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hpl(NORRIRA.Empsl.Runtime.nc* self)
    {
        bool result = (~(*(byte*) ((nint) self + 2) >>> 2) & 1) != 0;
        return result;
    }

    /// <summary>
    /// Test-and-set on the same state byte. If bit 4 is already set it returns false and leaves the
    /// byte alone; otherwise it ORs in 6 (bits 2 and 4) and returns true, so 0x01 becomes 0x07.
    /// hzh, iad and iag apply this same step inline to the text and list state bytes.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hpm(NORRIRA.Empsl.Runtime.nc* self)
    {
        bool result;
        byte flags = *(byte*) ((nint) self + 2);
        if ((flags & 4) != 0)
        {
            result = false;
        }
        else
        {
            result = true;
            *(sbyte*) ((nint) self + 2) = (sbyte) (flags | 6);
        }
        return result;
    }

    /// <summary>
    /// Converts the element to an int. When there is a value, it goes to hpb narrowed to 16 bits,
    /// so 70000 arrives as 4464 and -1 as 65535; when there is none, hpc is called on the status
    /// instead.
    /// </summary>
    internal static void hqk(NORRIRA.TelraRex.Mixed.Data.VoipUpdater* self, NORRIRA.Domain.Refinement.InformationElement value, NORRIRA.TelraRex.Mixed.Data.VoipStatusStruct* status)
    {
        System.Nullable<int> number = value.ToInt32();
        if (number.HasValue)
        {
            hpb(status, (ushort) number.Value);
        }
        else
        {
            hpc(status);
        }
    }

    /// <summary>
    /// Forwards to kut on the ReferenceCount embedded at offset 4 and returns its result; hqq does
    /// the same with kuu. The ne, no, nv, nz and od template types all keep that counter at offset
    /// 4 and use this same forwarding pair.
    /// </summary>
    internal static uint hqp(NORRIRA.TelraRex.Mixed.Base.Template.ne* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint hqq(NORRIRA.TelraRex.Mixed.Base.Template.ne* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    /// <summary>
    /// Fills a two-slot record. The int from _Val1 goes to offset 0, and the first four bytes at
    /// _Val2, the stored pointer held in a 4-byte slot, go to offset 4. hvq does the same for
    /// nv.nw.
    /// </summary>
    internal static std.jt* hri(std.jt* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.ne.nf** _Val2, void** unused)
    {
        *(int*) self = *_Val1;
        *(int*) ((nint) self + 4) = *(int*) _Val2;
        return self;
    }

    /// <summary>
    /// Returns its argument unchanged; hvs does the same for nv.nw pointers.
    /// </summary>
    internal static NORRIRA.TelraRex.Mixed.Base.Template.ne.nf** hrj(NORRIRA.TelraRex.Mixed.Base.Template.ne.nf** _Arg)
    {
        return _Arg;
    }

    internal static uint hsu(NORRIRA.TelraRex.Mixed.Base.Template.no* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint hsv(NORRIRA.TelraRex.Mixed.Base.Template.no* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    /// <summary>
    /// Creates a MediaQuality decoder returned as a CObject by allocating 216 bytes and running htz
    /// on them. If allocation yields null, null is returned and htz is not called. If htz throws,
    /// constructed stays false, and the finally block hands the block to the unwind helper with hww
    /// so the memory is deleted while the exception continues.
    /// </summary>
    internal static CObject* htv()
    {
        NORRIRA.TelraRex.Mixed.MediaQuality.Decoder* decoder = (NORRIRA.TelraRex.Mixed.MediaQuality.Decoder*) @new(216);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.MediaQuality.Decoder* result;
        try
        {
            if (decoder != null)
            {
                result = htz(decoder);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&hww), (void*) decoder);
            }
        }
        return (CObject*) result;
    }

    /// <summary>
    /// Returns whatever jub yields.
    /// </summary>
    internal static CRuntimeClass* htw()
    {
        return jub();
    }

    /// <summary>
    /// Passes self to jvr viewed as the base Decoder, which sits at offset 0 of the MediaQuality
    /// decoder.
    /// </summary>
    internal static void huf(NORRIRA.TelraRex.Mixed.MediaQuality.Decoder* self)
    {
        jvr((NORRIRA.TelraRex.Mixed.Base.Decoder*) self);
    }

    internal static uint huk(NORRIRA.TelraRex.Mixed.Base.Template.nv* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint hul(NORRIRA.TelraRex.Mixed.Base.Template.nv* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint hup(NORRIRA.TelraRex.Mixed.Base.Template.nz* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint huq(NORRIRA.TelraRex.Mixed.Base.Template.nz* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    /// <summary>
    /// The of template holds a MediaQuality status struct at offset 16. huw returns its address
    /// typed as the base StatusStruct, and hux and huy run iia and ihz on that same address.
    /// </summary>
    internal static NORRIRA.TelraRex.Mixed.Base.StatusStruct* huw(NORRIRA.TelraRex.Mixed.Base.Template.of* self)
    {
        return (NORRIRA.TelraRex.Mixed.Base.StatusStruct*) ((nint) self + 16);
    }

    internal static void hux(NORRIRA.TelraRex.Mixed.Base.Template.of* self)
    {
        iia((NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct*) ((nint) self + 16));
    }

    /// <summary>
    /// Runs ihz on the embedded status and returns 0 regardless of what ihz did.
    /// </summary>
    internal static int huy(NORRIRA.TelraRex.Mixed.Base.Template.of* self)
    {
        ihz((NORRIRA.TelraRex.Mixed.MediaQuality.StatusStruct*) ((nint) self + 16));
        return 0;
    }

    /// <summary>
    /// Reports a size of 600, matching the record layout hzg sets up, whose last slot starts at
    /// offset 592.
    /// </summary>
    internal static int huz(NORRIRA.TelraRex.Mixed.Base.Template.of* self, uint* pStatusSize)
    {
        *(int*) pStatusSize = 600;
        return 0;
    }

    /// <summary>
    /// Writes the address self + 12 into the caller's slot as a 4-byte value and returns 0. This
    /// address is four bytes before the struct huw returns.
    /// </summary>
    internal static int hva(NORRIRA.TelraRex.Mixed.Base.Template.of* self, byte** ppStatus)
    {
        *(int*) ppStatus = (int) ((nint) self + 12);
        return 0;
    }

    internal static std.jt* hvq(std.jt* self, int* _Val1, NORRIRA.TelraRex.Mixed.Base.Template.nv.nw** _Val2, void** unused)
    {
        *(int*) self = *_Val1;
        *(int*) ((nint) self + 4) = *(int*) _Val2;
        return self;
    }

    internal static NORRIRA.TelraRex.Mixed.Base.Template.nv.nw** hvs(NORRIRA.TelraRex.Mixed.Base.Template.nv.nw** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// hwl and hwm do nothing with their arguments.
    /// </summary>
    internal static void hwl(CObject* self, CDumpContext* dc)
    {
    }

    internal static void hwm(CObject* self)
    {
    }

    /// <summary>
    /// Frees the holder's two buffers: the handle at offset 0 through SysFreeString and the buffer
    /// at offset 4 through pht. Each slot is zeroed after freeing, so a second call finds zeros and
    /// frees nothing twice. The count at offset 8 is left unchanged.
    /// </summary>
    internal static void hwn(_bstr_t.Data_t* self)
    {
        uint text = (uint) (*(int*) self);
        if (text != 0)
        {
            SysFreeString(text);
            *(int*) self = 0;
        }
        uint buffer = (uint) (*(int*) ((nint) self + 4));
        if (buffer != 0)
        {
            pht(buffer);
            *(int*) ((nint) self + 4) = 0;
        }
    }

    /// <summary>
    /// Runs the same cleanup as hwn with no further steps.
    /// </summary>
    internal static void hwo(_bstr_t.Data_t* self)
    {
        hwn(self);
    }

    /// <summary>
    /// Cleans the holder, then deletes its memory only when bit 1 of flags is set; with flags 0 it
    /// only cleans. The pointer is returned in both cases, so after a delete it must not be used.
    /// </summary>
    internal static void* hwp(_bstr_t.Data_t* self, uint flags)
    {
        hwn(self);
        if ((flags & 1) != 0)
        {
            delete((void*) self);
        }
        return (void*) self;
    }

    /// <summary>
    /// Atomically decrements the count at offset 8 and returns the new value. At zero it frees both
    /// buffers and deletes the block, so a holder starting at 1, as hwu and hwv set it, is
    /// destroyed by its first release and must not be touched afterward.
    /// </summary>
    internal static uint hwq(_bstr_t.Data_t* self)
    {
        uint count = (uint) InterlockedDecrement((int*) ((nint) self + 8));
        if (count == 0 && self != null)
        {
            hwn(self);
            delete((void*) self);
        }
        return count;
    }

    /// <summary>
    /// Drops this _bstr_t's reference: if the data pointer at offset 0 is set, one release goes
    /// through hwq. The slot is then zeroed so a repeated call does nothing; hws does exactly the
    /// same.
    /// </summary>
    internal static void hwr(_bstr_t* self)
    {
        uint data = (uint) (*(int*) self);
        if (data != 0)
        {
            hwq((_bstr_t.Data_t*) data);
            *(int*) self = 0;
        }
    }

    internal static void hws(_bstr_t* self)
    {
        uint data = (uint) (*(int*) self);
        if (data != 0)
        {
            hwq((_bstr_t.Data_t*) data);
            *(int*) self = 0;
        }
    }

    internal static void* hwt(uint sz)
    {
        return @new(sz);
    }

    /// <summary>
    /// Initializes a holder in place: buffer slot 0, count 1 so the creator holds the only
    /// reference, and offset 0 takes what piq returns for s.
    /// </summary>
    internal static _bstr_t.Data_t* hwu(_bstr_t.Data_t* self, sbyte* s)
    {
        *(int*) ((nint) self + 4) = 0;
        *(int*) ((nint) self + 8) = 1;
        *(int*) self = piq(s);
        return self;
    }

    /// <summary>
    /// Builds a 12-byte holder with the same layout hwu sets, written inline, and stores its
    /// address in the _bstr_t. If piq throws, the finally block deletes the partial block. If
    /// allocation returns null, the null pointer is stored first and then _com_issue_error is
    /// called with that fixed HRESULT, so the failure is reported rather than returned quietly.
    /// </summary>
    internal static _bstr_t* hwv(_bstr_t* self, sbyte* s)
    {
        _bstr_t.Data_t* data = (_bstr_t.Data_t*) @new(12);
        bool constructed = false;
        _bstr_t.Data_t* result;
        try
        {
            if (data != null)
            {
                *(int*) ((nint) data + 4) = 0;
                *(int*) ((nint) data + 8) = 1;
                *(int*) data = piq(s);
                result = data;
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
                delete((void*) data);
            }
        }
        *(int*) self = (int) result;
        if (result == null)
        {
            _com_issue_error(-2147024882);
        }
        return self;
    }

    /// <summary>
    /// Deletes p; the factories pass it to the unwind helper to free a block whose constructor
    /// threw.
    /// </summary>
    internal static void hww(void* p)
    {
        delete(p);
    }

    internal static void* hwx(uint nSize)
    {
        return @new(nSize);
    }

    /// <summary>
    /// hxb and hxc have empty bodies, so this updater takes no action for any element or event.
    /// </summary>
    internal static void hxb(NORRIRA.TelraRex.Mixed.MediaQuality.EventUpdater* self)
    {
    }

    internal static void hxc(NORRIRA.TelraRex.Mixed.MediaQuality.EventUpdater* self, NORRIRA.Domain.Refinement.InformationElement ie, EEEvent* eeEvent)
    {
    }

    internal static uint hxh(NORRIRA.TelraRex.Mixed.Base.Template.od* self)
    {
        return kut((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    internal static uint hxi(NORRIRA.TelraRex.Mixed.Base.Template.od* self)
    {
        return kuu((NORRIRA.TelraRex.Mixed.Base.ReferenceCount*) ((nint) self + 4));
    }

    /// <summary>
    /// Same creation pattern as htv, here for the MediaQuality server. It allocates 816 bytes and
    /// constructs them with hyi, returns null on a failed allocation, and frees the block through
    /// hww if hyi throws.
    /// </summary>
    internal static CObject* hxx()
    {
        NORRIRA.TelraRex.Mixed.MediaQuality.Server* server = (NORRIRA.TelraRex.Mixed.MediaQuality.Server*) @new(816);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.MediaQuality.Server* result;
        try
        {
            if (server != null)
            {
                result = hyi(server);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&hww), (void*) server);
            }
        }
        return (CObject*) result;
    }

    internal static CRuntimeClass* hxy()
    {
        return kux();
    }

    /// <summary>
    /// Returns the flag piu reports.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hyd(NORRIRA.TelraRex.Mixed.MediaQuality.Server* self)
    {
        return piu();
    }

    /// <summary>
    /// Forwards active to pit and then cipher to pis, in that order.
    /// </summary>
    internal static void hye(NORRIRA.TelraRex.Mixed.MediaQuality.Server* self, [MarshalAs(UnmanagedType.U1)] bool active, [MarshalAs(UnmanagedType.U1)] bool cipher, uint level)
    {
        pit(active);
        pis(cipher);
    }

    /// <summary>
    /// Calls kvb on self viewed as the base Server at offset 0.
    /// </summary>
    internal static void hyk(NORRIRA.TelraRex.Mixed.MediaQuality.Server* self)
    {
        kvb((NORRIRA.TelraRex.Mixed.Base.Server*) self);
    }

    /// <summary>
    /// Same allocation and unwind pattern as htv, but the new decoder, or null when allocation
    /// fails, is written to *ppDecoder as a 4-byte value instead of being returned.
    /// </summary>
    internal static void hyl(NORRIRA.TelraRex.Mixed.MediaQuality.Server* self, NORRIRA.TelraRex.Mixed.Base.Decoder** ppDecoder)
    {
        NORRIRA.TelraRex.Mixed.MediaQuality.Decoder* decoder = (NORRIRA.TelraRex.Mixed.MediaQuality.Decoder*) @new(216);
        bool constructed = false;
        NORRIRA.TelraRex.Mixed.MediaQuality.Decoder* result;
        try
        {
            if (decoder != null)
            {
                result = htz(decoder);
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
                ___CxxCallUnwindDelDtor((delegate*<void*, void>) (&hww), (void*) decoder);
            }
        }
        *(int*) ppDecoder = (int) result;
    }

    /// <summary>
    /// Compares the two 16-byte GUIDs byte by byte, returning 0 at the first mismatch and 1 only if
    /// all 16 match. Because raw bytes are compared, field order and byte order play no part.
    /// </summary>
    internal static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        byte* first = (byte*) rguid1;
        byte* second = (byte*) rguid2;
        for (int index = 0; index < 16; index++)
        {
            if (first[index] != second[index])
            {
                return 0;
            }
        }
        return 1;
    }

    /// <summary>
    /// Turns the nonzero result of IsEqualGUID into true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool hzf(_GUID* guidOne, _GUID* guidOther)
    {
        return IsEqualGUID(guidOne, guidOther) != 0;
    }

    /// <summary>
    /// Constructor for the 600-byte record. Each scalar slot gets value 0 and state byte 4, with
    /// the state byte at +4 for int slots and +8 for double slots. The text fields at 168 and 212
    /// only get their int at +36 zeroed and state 4 at +40. The six 56-byte list fields from 256 to
    /// 536 are set up by icj, the int slot at 592 comes last, and self is returned.
    /// </summary>
    internal static NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* hzg(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        *(int*) self = 0;
        *(sbyte*) ((nint) self + 4) = 4;
        *(int*) ((nint) self + 8) = 0;
        *(sbyte*) ((nint) self + 8 + 4) = 4;
        *(int*) ((nint) self + 16) = 0;
        *(sbyte*) ((nint) self + 16 + 4) = 4;
        *(int*) ((nint) self + 24) = 0;
        *(sbyte*) ((nint) self + 24 + 4) = 4;
        *(int*) ((nint) self + 32) = 0;
        *(sbyte*) ((nint) self + 32 + 4) = 4;
        *(double*) ((nint) self + 40) = 0;
        *(sbyte*) ((nint) self + 40 + 8) = 4;
        *(double*) ((nint) self + 56) = 0;
        *(sbyte*) ((nint) self + 56 + 8) = 4;
        *(int*) ((nint) self + 72) = 0;
        *(sbyte*) ((nint) self + 72 + 4) = 4;
        *(int*) ((nint) self + 80) = 0;
        *(sbyte*) ((nint) self + 80 + 4) = 4;
        *(double*) ((nint) self + 88) = 0;
        *(sbyte*) ((nint) self + 88 + 8) = 4;
        *(double*) ((nint) self + 104) = 0;
        *(sbyte*) ((nint) self + 104 + 8) = 4;
        *(int*) ((nint) self + 120) = 0;
        *(sbyte*) ((nint) self + 120 + 4) = 4;
        *(int*) ((nint) self + 128) = 0;
        *(sbyte*) ((nint) self + 128 + 4) = 4;
        *(double*) ((nint) self + 136) = 0;
        *(sbyte*) ((nint) self + 136 + 8) = 4;
        *(double*) ((nint) self + 152) = 0;
        *(sbyte*) ((nint) self + 152 + 8) = 4;
        *(int*) ((nint) self + 168 + 36) = 0;
        *(sbyte*) ((nint) self + 168 + 40) = 4;
        *(int*) ((nint) self + 212 + 36) = 0;
        *(sbyte*) ((nint) self + 212 + 40) = 4;
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 256));
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 312));
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 368));
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 424));
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 480));
        icj((NORRIRA.Empsl.Runtime.pm*) ((nint) self + 536));
        *(int*) ((nint) self + 592) = 0;
        *(sbyte*) ((nint) self + 592 + 4) = 4;
        return self;
    }

    /// <summary>
    /// Resets every slot in the same field order hzi uses. Int slots go through hjj and double
    /// slots through hjl, while lists and texts are reset inline.
    /// </summary>
    internal static void hzh(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) self);
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 8));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 16));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 24));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 32));
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 40));
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 56));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 72));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 80));
        byte textFlags2, textFlags1, listFlags6, listFlags5, listFlags4, listFlags3, listFlags2, listFlags1;
        // For each list, the state byte at +52 gets bits 2 and 4 unless bit 4 is already set, and
        // then the count at +48 is zeroed. A state of 0x02 becomes 0x06, and a list of 3 entries
        // then reports 0; the entries themselves are not touched here.
        listFlags1 = *(byte*) ((nint) self + 256 + 52);
        if ((listFlags1 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 256 + 52) = (sbyte) (listFlags1 | 6);
        }
        *(int*) ((nint) self + 256 + 48) = 0;
        listFlags2 = *(byte*) ((nint) self + 312 + 52);
        if ((listFlags2 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 312 + 52) = (sbyte) (listFlags2 | 6);
        }
        *(int*) ((nint) self + 312 + 48) = 0;
        listFlags3 = *(byte*) ((nint) self + 368 + 52);
        if ((listFlags3 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 368 + 52) = (sbyte) (listFlags3 | 6);
        }
        *(int*) ((nint) self + 368 + 48) = 0;
        listFlags4 = *(byte*) ((nint) self + 424 + 52);
        if ((listFlags4 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 424 + 52) = (sbyte) (listFlags4 | 6);
        }
        *(int*) ((nint) self + 424 + 48) = 0;
        listFlags5 = *(byte*) ((nint) self + 480 + 52);
        if ((listFlags5 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 480 + 52) = (sbyte) (listFlags5 | 6);
        }
        *(int*) ((nint) self + 480 + 48) = 0;
        listFlags6 = *(byte*) ((nint) self + 536 + 52);
        if ((listFlags6 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 536 + 52) = (sbyte) (listFlags6 | 6);
        }
        *(int*) ((nint) self + 536 + 48) = 0;
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 88));
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 104));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 120));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 128));
        // The text fields take the same step with the state byte at +40 and the int at +36, which
        // is what iad and iag do one field at a time.
        textFlags1 = *(byte*) ((nint) self + 168 + 40);
        if ((textFlags1 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 168 + 40) = (sbyte) (textFlags1 | 6);
        }
        *(int*) ((nint) self + 168 + 36) = 0;
        textFlags2 = *(byte*) ((nint) self + 212 + 40);
        if ((textFlags2 & 4) == 0)
        {
            *(sbyte*) ((nint) self + 212 + 40) = (sbyte) (textFlags2 | 6);
        }
        *(int*) ((nint) self + 212 + 36) = 0;
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 136));
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 152));
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 592));
    }

    /// <summary>
    /// Tears down the record in hzh's field order: scalars through hji and hjk, lists through icn,
    /// texts through ich.
    /// </summary>
    internal static void hzi(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hji((NORRIRA.Empsl.Runtime.mi*) self);
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 8));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 16));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 24));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 32));
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 40));
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 56));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 72));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 80));
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* list5, list4, list3, list2;
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* list1 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 256);
        // For each of the first five lists, icn runs first and then each entry is passed to hjk.
        // The walk starts at the list's own address and steps 16 bytes per entry while the index
        // is below the count at +48, which is read after icn on every pass. With a count of 3, the
        // entries at +0, +16 and +32 are visited.
        icn((NORRIRA.Empsl.Runtime.pm*) list1);
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* item5;
        uint index5;
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* item4;
        uint index4;
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* item3;
        uint index3;
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* item2;
        uint index2;
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* item1;
        uint index1 = 0;
        item1 = list1;
        while (index1 < (uint) (*(int*) ((nint) list1 + 48)))
        {
            hjk((NORRIRA.Empsl.Runtime.dh*) item1);
            index1++;
            item1 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) item1 + 16);
        }
        list2 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 312);
        icn((NORRIRA.Empsl.Runtime.pm*) list2);
        index2 = 0;
        item2 = list2;
        while (index2 < (uint) (*(int*) ((nint) list2 + 48)))
        {
            hjk((NORRIRA.Empsl.Runtime.dh*) item2);
            index2++;
            item2 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) item2 + 16);
        }
        list3 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 368);
        icn((NORRIRA.Empsl.Runtime.pm*) list3);
        index3 = 0;
        item3 = list3;
        while (index3 < (uint) (*(int*) ((nint) list3 + 48)))
        {
            hjk((NORRIRA.Empsl.Runtime.dh*) item3);
            index3++;
            item3 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) item3 + 16);
        }
        list4 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 424);
        icn((NORRIRA.Empsl.Runtime.pm*) list4);
        index4 = 0;
        item4 = list4;
        while (index4 < (uint) (*(int*) ((nint) list4 + 48)))
        {
            hjk((NORRIRA.Empsl.Runtime.dh*) item4);
            index4++;
            item4 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) item4 + 16);
        }
        list5 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 480);
        icn((NORRIRA.Empsl.Runtime.pm*) list5);
        index5 = 0;
        item5 = list5;
        while (index5 < (uint) (*(int*) ((nint) list5 + 48)))
        {
            hjk((NORRIRA.Empsl.Runtime.dh*) item5);
            index5++;
            item5 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) item5 + 16);
        }
        // The sixth list gets icn and then ico instead of the per-entry walk.
        NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* list6 = (NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct*) ((nint) self + 536);
        icn((NORRIRA.Empsl.Runtime.pm*) list6);
        ico((NORRIRA.Empsl.Runtime.pm*) list6);
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 88));
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 104));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 120));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 128));
        // Text fields go through ich at their base offsets 168 and 212.
        ich((NORRIRA.Empsl.Runtime.pl*) ((nint) self + 168));
        ich((NORRIRA.Empsl.Runtime.pl*) ((nint) self + 212));
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 136));
        hjk((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 152));
        hji((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 592));
    }

    /// <summary>
    /// Stores the double at offset 152 and sets its state byte at +8 to 2. hzl passes the same slot
    /// to hjl, and the setter and clearer pairs below follow this shape.
    /// </summary>
    internal static void hzk(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, double* value)
    {
        *(double*) ((nint) self + 152) = *value;
        *(sbyte*) ((nint) self + 152 + 8) = 2;
    }

    internal static void hzl(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 152));
    }

    /// <summary>
    /// Double slot at 136 with its state at 144; hzo clears it through hjl.
    /// </summary>
    internal static void hzn(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, double* value)
    {
        *(double*) ((nint) self + 136) = *value;
        *(sbyte*) ((nint) self + 136 + 8) = 2;
    }

    internal static void hzo(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 136));
    }

    /// <summary>
    /// Double slot at 88 with its state at 96; hzr clears it through hjl.
    /// </summary>
    internal static void hzq(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, double* value)
    {
        *(double*) ((nint) self + 88) = *value;
        *(sbyte*) ((nint) self + 88 + 8) = 2;
    }

    internal static void hzr(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 88));
    }

    /// <summary>
    /// Double slot at 104 with its state at 112; hzu clears it through hjl.
    /// </summary>
    internal static void hzt(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, double* value)
    {
        *(double*) ((nint) self + 104) = *value;
        *(sbyte*) ((nint) self + 104 + 8) = 2;
    }

    internal static void hzu(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 104));
    }

    /// <summary>
    /// Int slot at 120 with its state at 124 set to 2; hzx clears it through hjj.
    /// </summary>
    internal static void hzw(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 120) = *value;
        *(sbyte*) ((nint) self + 120 + 4) = 2;
    }

    internal static void hzx(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 120));
    }

    /// <summary>
    /// Int slot at 128 with its state at 132; iaa clears it through hjj.
    /// </summary>
    internal static void hzz(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 128) = *value;
        *(sbyte*) ((nint) self + 128 + 4) = 2;
    }

    internal static void iaa(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 128));
    }

    /// <summary>
    /// Copies the value into the text field at 168 through icr, which takes the source first and
    /// the field second.
    /// </summary>
    internal static void iac(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, std.cs* value)
    {
        icr(value, (NORRIRA.Empsl.Runtime.pl*) ((nint) self + 168));
    }

    /// <summary>
    /// Clears the text field at 168: the state byte at 208 gets bits 2 and 4 unless bit 4 is
    /// already set, and the int at 204 becomes 0. iag does the same for the field at 212.
    /// </summary>
    internal static void iad(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        byte flags = *(byte*) ((nint) self + 168 + 40);
        if ((flags & 4) == 0)
        {
            *(sbyte*) ((nint) self + 168 + 40) = (sbyte) (flags | 6);
        }
        *(int*) ((nint) self + 168 + 36) = 0;
    }

    /// <summary>
    /// Same as iac, for the text field at 212.
    /// </summary>
    internal static void iaf(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, std.cs* value)
    {
        icr(value, (NORRIRA.Empsl.Runtime.pl*) ((nint) self + 212));
    }

    internal static void iag(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        byte flags = *(byte*) ((nint) self + 212 + 40);
        if ((flags & 4) == 0)
        {
            *(sbyte*) ((nint) self + 212 + 40) = (sbyte) (flags | 6);
        }
        *(int*) ((nint) self + 212 + 36) = 0;
    }

    /// <summary>
    /// Int slot at offset 0 with its state at 4 set to 2; iaj clears it through hjj.
    /// </summary>
    internal static void iai(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) self = *value;
        *(sbyte*) ((nint) self + 4) = 2;
    }

    internal static void iaj(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) self);
    }

    /// <summary>
    /// Int slot at 8 with its state at 12; iam clears it.
    /// </summary>
    internal static void ial(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 8) = *value;
        *(sbyte*) ((nint) self + 8 + 4) = 2;
    }

    internal static void iam(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 8));
    }

    /// <summary>
    /// Int slot at 16 with its state at 20; iap clears it.
    /// </summary>
    internal static void iao(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 16) = *value;
        *(sbyte*) ((nint) self + 16 + 4) = 2;
    }

    internal static void iap(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 16));
    }

    /// <summary>
    /// Int slot at 24 with its state at 28; ias clears it.
    /// </summary>
    internal static void iar(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 24) = *value;
        *(sbyte*) ((nint) self + 24 + 4) = 2;
    }

    internal static void ias(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 24));
    }

    /// <summary>
    /// Int slot at 32 with its state at 36; iav clears it.
    /// </summary>
    internal static void iau(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, int* value)
    {
        *(int*) ((nint) self + 32) = *value;
        *(sbyte*) ((nint) self + 32 + 4) = 2;
    }

    internal static void iav(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjj((NORRIRA.Empsl.Runtime.mi*) ((nint) self + 32));
    }

    /// <summary>
    /// Double slot at 40 with its state at 48; iay clears it through hjl.
    /// </summary>
    internal static void iax(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self, double* value)
    {
        *(double*) ((nint) self + 40) = *value;
        *(sbyte*) ((nint) self + 40 + 8) = 2;
    }

    internal static void iay(NORRIRA.TelraRex.Mixed.MediaQuality.SpeechQualityStatusStruct* self)
    {
        hjl((NORRIRA.Empsl.Runtime.dh*) ((nint) self + 40));
    }
}
