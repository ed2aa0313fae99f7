/*
 * Static helpers that work on native structures through raw pointers, reading and writing fields
 * at fixed byte offsets and treating addresses as 32-bit ints. Small groups cover exception and
 * error-code records, a character buffer whose data lives either inline or behind a pointer, and
 * allocation routines that cap element counts before calling @new. A larger group works on
 * CAudioSync: any sets its fields, aoy appends incoming sample blocks into two wrapping float
 * buffers, aox prepares pointers to the most recent samples, aob and aoc use the per-sentence
 * tables, and ant frees its matrices. The helpers share no state of their own; all state lives in
 * the structures passed as self.
 */
using System;

internal partial class Module1
{
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* ags(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        // Copies _Rhs into self through __ExceptionPtrCopy and returns self so calls can be
        // chained.
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    /// <summary>
    /// Placement form: allocates nothing and hands back the caller's address unchanged.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where)
    {
        return _Where;
    }

    internal static unsafe void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// Counts bytes up to the first zero byte, excluding the terminator; an empty string gives 0
    /// without entering the loop, and "abc" advances _First three times for a count of 3.
    /// </summary>
    internal static unsafe uint agt(sbyte* _First)
    {
        sbyte* start;
        uint _Count;
        if (*_First == 0)
        {
            _Count = 0u;
        }
        else
        {
            start = _First;
            do
            {
                _First = _First + 1;
            } while (*_First != 0);
            _Count = (uint)(int)(_First - start);
        }

        return _Count;
    }

    internal static unsafe sbyte* agv(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* _Result;
        // A zero count returns the destination without calling memmove.
        if (_Count == 0u)
        {
            _Result = _First1;
        }
        else
        {
            // memmove allows the source and destination ranges to overlap.
            _Result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }

        return _Result;
    }

    internal static unsafe void agw(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void agx(std._Iterator_base0* self, void* other)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Iterator_base12* agy(std._Iterator_base12* self, std._Iterator_base12* _Right)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        // Both ints at the start of self are zeroed first, so agz always starts from a cleared
        // self.
        agz(self, _Right);
        return self;
    }

    internal static unsafe void ahb(std._Iterator_base12* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bs* ahc(std.bs* self, std.bs* other)
    {
        return self;
    }

    internal static unsafe void ahe(std.runtime_error* self)
    {
        // Same pattern as ahu and aio: the object is handed to bnc as its base exception pointer.
        bnc((std.exception*)self);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ahj(std.error_category* self, std.error_category* _Right)
    {
        // Categories are compared by address, not by content, so two distinct category objects
        // never compare equal.
        return (byte)(self == _Right ? 1 : 0) != 0;
    }

    internal static unsafe int ahl(std.error_code* self)
    {
        // Reads the value stored at offset 0; the category pointer sits at offset 4.
        return *(int*)self;
    }

    internal static unsafe std.error_category* ahm(std.error_code* self)
    {
        return (std.error_category*)*(int*)((int)self + 4);
    }

    /// <summary>
    /// Builds the record in place as value at offset 0 and category address at offset 4, the same
    /// layout ahl, ahm, aho and ahp read.
    /// </summary>
    internal static unsafe std.error_condition* ahn(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)((int)self + 0) = _Val;
        *(int*)((int)self + 4) = (int)_Cat;
        return self;
    }

    internal static unsafe int aho(std.error_condition* self)
    {
        return *(int*)self;
    }

    internal static unsafe std.error_category* ahp(std.error_condition* self)
    {
        return (std.error_category*)*(int*)((int)self + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ahq(std.error_condition* self, std.error_condition* _Right)
    {
        int _V0;
        // The category addresses are compared first; the values are compared only when they match,
        // so equal values under different categories give false.
        if ((byte)(*(int*)((int)self + 4) == *(int*)((int)_Right + 4) ? 1 : 0) != 0)
        {
            _V0 = *(int*)((int)self + 0) == *(int*)((int)_Right + 0) ? 1 : 0;
        }
        else
        {
            _V0 = 0;
        }

        return (byte)_V0 != 0;
    }

    /// <summary>
    /// Fills result with _Errval and this category as its owner, and returns result.
    /// </summary>
    internal static unsafe std.error_condition* ahr(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)((int)result + 0) = _Errval;
        *(int*)((int)result + 4) = (int)self;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ahs(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        int _V1;
        // True only when the code's category address at offset 4 is self and its value at offset 0
        // equals _Errval.
        if ((byte)((int)self == *(int*)((int)_Code + 4) ? 1 : 0) != 0)
        {
            _V1 = *(int*)((int)_Code + 0) == _Errval ? 1 : 0;
        }
        else
        {
            _V1 = 0;
        }

        return (byte)_V1 != 0;
    }

    internal static unsafe void ahu(std.system_error* self)
    {
        bnc((std.exception*)self);
    }

    internal static unsafe void aio(std.ios_base.failure* self)
    {
        bnc((std.exception*)self);
    }

    /// <summary>
    /// Must run before the section is used; ais is its counterpart and must run only after the last
    /// use.
    /// </summary>
    internal static unsafe CriticalSection* air(CriticalSection* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }

    internal static unsafe void ais(CriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    internal static unsafe void aiz(CAudioPlayer* self, wavehdr_tag* blockArray)
    {
        // Returns blockArray to the process heap; self is not used, and blockArray must have come
        // from that heap.
        HeapFree(GetProcessHeap(), 0u, (void*)blockArray);
    }

    internal static unsafe int ajc(CAudioPlayer* self)
    {
        // Subtracts the int at offset 0 from 100; for example a stored 30 gives 70.
        return 100 - *(int*)self;
    }

    internal static unsafe std.bt* ajd(std.bt* self, sbyte* _Ptr)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        // The fields at offsets 16 and 20 are zeroed before ajt runs, so it sees an empty object.
        ajt(self, false, 0u);
        sbyte* end;
        uint _Count;
        // Same zero-terminated length scan as agt; the measured count is then passed to the
        // three-argument ajr.
        if (*_Ptr == 0)
        {
            _Count = 0u;
        }
        else
        {
            end = _Ptr;
            do
            {
                end = end + 1;
            } while (*end != 0);
            _Count = (uint)(int)(end - _Ptr);
        }

        ajr(self, _Ptr, _Count);
        return self;
    }

    internal static unsafe void aje(std.bt* self)
    {
        ajt(self, true, 0u);
    }

    /// <summary>
    /// Two ints are zeroed, then offset 0 is replaced with the pointer returned by alj; akc and akq
    /// follow the same order.
    /// </summary>
    internal static unsafe std.ck* ajf(std.ck* self)
    {
        *(int*)((int)self + 0) = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)self = (int)alj((std.dw*)self, 0, 0);
        return self;
    }

    internal static unsafe std.cl* aji(std.ck* self, std.cl* result)
    {
        *(int*)((int)result + 0) = *(int*)self;
        return result;
    }

    internal static unsafe uint ajj(std.ck* self)
    {
        return (uint)(*(int*)((int)self + 4));
    }

    internal static unsafe std.cl* ajm(std.cl* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe CAudioPlayer.PCM* ajn(std.cl* self)
    {
        // The payload lies 8 bytes past the address held at offset 0; for a held address of 0x1000
        // the result is 0x1008.
        return (CAudioPlayer.PCM*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ajp(std.dk* self, std.dk* _Right)
    {
        // Inequality on the pointer at offset 0; akk is its negation.
        return (byte)((byte)(*(int*)((int)self + 0) == *(int*)((int)_Right + 0) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    internal static unsafe void ajq(std.dl* self)
    {
        // Releases the block whose address is stored at offset 0 of self.
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Overload that measures a zero-terminated string and forwards to the three-argument ajr; an
    /// empty string forwards a count of 0.
    /// </summary>
    internal static unsafe std.bt* ajr(std.bt* self, sbyte* _Ptr)
    {
        sbyte* end;
        uint _Count;
        if (*_Ptr == 0)
        {
            _Count = 0u;
        }
        else
        {
            end = _Ptr;
            do
            {
                end = end + 1;
            } while (*end != 0);
            _Count = (uint)(int)(end - _Ptr);
        }

        return ajr(self, _Ptr, _Count);
    }

    internal static unsafe uint ajs(std.bt* self)
    {
        // Returns the count stored at offset 16, the same field akz uses as the used length.
        return (uint)(*(int*)((int)self + 16));
    }

    internal static unsafe std.dm* aju(std.dm* self)
    {
        return self;
    }

    internal static unsafe void ajv(std.dm* self, sbyte* _Ptr, uint unused)
    {
        // The count argument is ignored; only the pointer is released.
        delete((void*)_Ptr);
    }

    internal static unsafe sbyte* ajw(std.dm* self, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (uint.MaxValue < _Count)
            {
                bmt();
                return null;
            }

            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    /// <summary>
    /// Only offsets 16 and 20 are cleared; the allocator argument is not used.
    /// </summary>
    internal static unsafe std.dn* ajx(std.dn* self, std.dm* allocator)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        return self;
    }

    internal static unsafe std.dp* ajy(std.dn* self, std.dp* result)
    {
        return result;
    }

    /// <summary>
    /// Copies the pointer at offset 0 of self into result.
    /// </summary>
    internal static unsafe std.dt* aka(std.ck* self, std.dt* result)
    {
        *(int*)((int)result + 0) = *(int*)self;
        return result;
    }

    internal static unsafe void akb(std.ck* self)
    {
        ajl(self);
    }

    internal static unsafe std.dl* akc(std.dl* self, std.du* _Al)
    {
        *(int*)((int)self + 0) = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)self = (int)alj((std.dw*)self, 0, 0);
        return self;
    }

    /// <summary>
    /// Releases the node; akr and ald do the same for their own owner types.
    /// </summary>
    internal static unsafe void akd(std.dl* self, std.dv* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.du* ake(std.du* self)
    {
        return self;
    }

    internal static unsafe void akf(std.dw* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// The node's first pointer field sits at offset 0, so the node address itself serves as that
    /// field's address.
    /// </summary>
    internal static unsafe std.dv** akg(std.dv* _Pnode)
    {
        return (std.dv**)(_Pnode);
    }

    /// <summary>
    /// The second pointer field is at offset 4, just before the payload at offset 8 that aku
    /// returns.
    /// </summary>
    internal static unsafe std.dv** akh(std.dv* _Pnode)
    {
        return (std.dv**)((int)_Pnode + 4);
    }

    /// <summary>
    /// Stores the node address at offset 0; _Plist is not recorded.
    /// </summary>
    internal static unsafe std.cl* ajm(std.cl* self, std.dv* _Pnode, std.dz* _Plist)
    {
        *(int*)((int)self + 0) = (int)_Pnode;
        return self;
    }

    internal static unsafe std.dk* aki(std.dk* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe CAudioPlayer.PCM* akj(std.dk* self)
    {
        return (CAudioPlayer.PCM*)(*(int*)self + 8);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool akk(std.dk* self, std.dk* _Right)
    {
        return (byte)(*(int*)((int)self + 0) == *(int*)((int)_Right + 0) ? 1 : 0) != 0;
    }

    internal static unsafe std.dp* akn(std.dp* self)
    {
        return self;
    }

    internal static unsafe void ako(std.dp* self, sbyte* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    internal static unsafe std.ds* akp(std.ds* self)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        return self;
    }

    internal static unsafe std.dw* akq(std.dw* self, std.du* allocator)
    {
        *(int*)((int)self + 0) = 0;
        *(int*)((int)self + 4) = 0;
        *(int*)self = (int)alj(self, 0, 0);
        return self;
    }

    internal static unsafe void akr(std.dw* self, std.dv* _Pnode)
    {
        delete((void*)_Pnode);
    }

    internal static unsafe std.ei* aks(std.dw* self, std.ei* result)
    {
        return result;
    }

    internal static unsafe void akt(std.ei* self, std.dv* _Ptr, uint _Count)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Payload begins 8 bytes into the node, after the two pointer fields at offsets 0 and 4.
    /// </summary>
    internal static unsafe CAudioPlayer.PCM* aku(std.dv* _Pnode)
    {
        return (CAudioPlayer.PCM*)((int)_Pnode + 8);
    }

    /// <summary>
    /// Records only the node address; _Plist is not kept.
    /// </summary>
    internal static unsafe std.dk* aki(std.dk* self, std.dv* _Pnode, std.dz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.at* akw(std.at* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe std.dt* akx(std.dt* self, std.dv* _Pnode, std.dz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool akz(std.bt* self, sbyte* _Ptr)
    {
        // A null pointer never lies inside, so it returns false straight away.
        if (_Ptr != null)
        {
            sbyte* data;
            // The capacity at offset 20 decides where the data lives: at 16 or more it is behind
            // the pointer stored at offset 0, below 16 it is inline at self; for example capacity
            // 15 uses self, 31 uses the stored pointer.
            uint capacity = (uint)(*(int*)((int)self + 20));
            if (16u <= capacity)
            {
                data = (sbyte*)*(int*)self;
            }
            else
            {
                data = (sbyte*)self;
            }

            // Half-open range check against the length at offset 16: with data at 0x1000 and
            // length 5, 0x1004 is inside but 0x1005 is not.
            if ((uint)_Ptr >= (uint)data)
            {
                if ((uint)(*(int*)((int)self + 16) + (int)data) > (uint)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.dm* aju(std.dm* self, std.dm* other)
    {
        return self;
    }

    internal static unsafe std.dv* alb(std.dw* self)
    {
        // Asks alj for a new node with both arguments 0, the same call used by ajf, akc and akq.
        return alj(self, 0, 0);
    }

    internal static unsafe std.ei* alc(std.ei* self)
    {
        return self;
    }

    internal static unsafe void ald(std.ej* self, std.dv* _Ptr, uint unused)
    {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Clears both ints of the record so it holds no pointers.
    /// </summary>
    internal static unsafe std.dz* ale(std.dz* self)
    {
        *(int*)((int)self + 0) = 0;
        *(int*)((int)self + 4) = 0;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.ec* alf(std.ec* self, std.ec* other)
    {
        return self;
    }

    internal static unsafe std.at* akw(std.at* self, std.dv* _Pnode, std.dz* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe uint alh(std.bt* self)
    {
        // A fixed limit one below uint.MaxValue, independent of self.
        return 4294967294u;
    }

    internal static unsafe std.ej* alk(std.ej* self)
    {
        return self;
    }

    internal static unsafe sbyte* all(std.dp* self, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (uint.MaxValue < _Count)
            {
                bmt();
                return null;
            }

            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    internal static unsafe uint alm(std.dp* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Allocates _Count elements of 16 bytes each; the limit 268435455 keeps _Count * 16 within 32
    /// bits, since 268435455 * 16 = 4294967280 while 268435456 * 16 would wrap to 0.
    /// </summary>
    internal static unsafe std.dv* aln(std.ei* self, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (268435455u < _Count)
            {
                bmt();
                return null;
            }

            // The size is computed in uint arithmetic, which the earlier limit keeps from
            // overflowing.
            _Ptr = @new(_Count * 16u);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (std.dv*)_Ptr;
    }

    internal static unsafe uint alo(std.dm* _Al)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Same 16-byte-per-element allocation and overflow limit as aln.
    /// </summary>
    internal static unsafe std.dv* alp(std.ej* self, uint _Count)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (268435455u < _Count)
            {
                bmt();
                return null;
            }

            _Ptr = @new(_Count * 16u);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (std.dv*)_Ptr;
    }

    internal static unsafe uint alq(std.dm* self)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// Stores the pointer value from _V0 into the slot at _Ptr; a null slot is skipped and still
    /// counts as success.
    /// </summary>
    internal static unsafe void alv(std.dp* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            // _Success is false only if the store itself throws; the finally then calls the
            // two-argument delete, which releases nothing.
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void alw(std.dp* self, sbyte** _Ptr)
    {
    }

    internal static unsafe sbyte* alx(sbyte* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same allocation rules as ajw; the second argument is ignored.
    /// </summary>
    internal static unsafe sbyte* aly(uint _Count, sbyte* unused)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (uint.MaxValue < _Count)
            {
                bmt();
                return null;
            }

            _Ptr = @new(_Count);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (sbyte*)_Ptr;
    }

    internal static unsafe std.dv** alz(std.dv** _Val)
    {
        return _Val;
    }

    internal static unsafe void ama(std.ei* self, std.dv** _Ptr)
    {
    }

    internal static unsafe CAudioPlayer.PCM* amb(CAudioPlayer.PCM* _Val)
    {
        return _Val;
    }

    internal static unsafe void amc(std.ei* self, CAudioPlayer.PCM* _Ptr)
    {
    }

    /// <summary>
    /// Same store-with-null-skip pattern as alv, for node pointer slots.
    /// </summary>
    internal static unsafe void amd(std.ei* self, std.dv** _Ptr, std.dv** _V0)
    {
        std.dv** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    /// <summary>
    /// Same 16-byte-per-element allocation and 268435455 limit as aln, with the unused argument
    /// ignored.
    /// </summary>
    internal static unsafe std.dv* ame(uint _Count, std.dv* unused)
    {
        void* _Ptr = null;
        if (_Count != 0u)
        {
            if (268435455u < _Count)
            {
                bmt();
                return null;
            }

            _Ptr = @new(_Count * 16u);
            if (_Ptr == null)
            {
                bmt();
                return null;
            }
        }

        return (std.dv*)_Ptr;
    }

    /// <summary>
    /// Returns the node address held at offset 0.
    /// </summary>
    internal static unsafe std.dv* amj(std.at* self)
    {
        return (std.dv*)*(int*)self;
    }

    /// <summary>
    /// Returns the same 268435455 element limit that the 16-byte allocators enforce; aml, amm and
    /// amn return it too.
    /// </summary>
    internal static unsafe uint amk(std.ck* self)
    {
        return 268435455u;
    }

    internal static unsafe uint aml(std.ei* self)
    {
        return 268435455u;
    }

    internal static unsafe uint amm(std.ej* _Al)
    {
        return 268435455u;
    }

    internal static unsafe uint amn(std.ej* self)
    {
        return 268435455u;
    }

    internal static unsafe CAudioPlayer.PCM* amq(CAudioPlayer.PCM* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ams(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same store-with-null-skip pattern as alv; amy, ana and anf repeat it for their argument
    /// types.
    /// </summary>
    internal static unsafe void amt(std.dm* _Al, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void amu(std.dm* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe void amv(std.ej* _Al, std.dv** _Ptr)
    {
    }

    internal static unsafe void amw(std.ej* _Al, CAudioPlayer.PCM* _Ptr)
    {
    }

    internal static unsafe std.dv** amx(std.dv** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void amy(std.ej* _Al, std.dv** _Ptr, std.dv** _V0)
    {
        std.dv** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void ana(std.dm* self, sbyte** _Ptr, sbyte** _V0)
    {
        sbyte** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    internal static unsafe void anb(std.dm* self, sbyte** _Ptr)
    {
    }

    internal static unsafe void anc(std.ej* self, std.dv** _Ptr)
    {
    }

    internal static unsafe void ane(std.ej* self, CAudioPlayer.PCM* _Ptr)
    {
    }

    internal static unsafe void anf(std.ej* self, std.dv** _Ptr, std.dv** _V0)
    {
        std.dv** _Backup = _Ptr;
        bool _Success = false;
        try
        {
            if (_Ptr == null)
            {
                _Success = true;
            }
            else
            {
                *(int*)_Ptr = *(int*)_V0;
                _Success = true;
            }
        }
        finally
        {
            if (!_Success)
            {
                delete((void*)_Backup, (void*)_Ptr);
            }
        }
    }

    internal static float fabsf(float _X)
    {
        // Float wrappers over System.Math; sqrtf and sqrt widen to double for Math.Sqrt and narrow
        // the result back.
        return (float)Math.Abs(_X);
    }

    internal static float sqrtf(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    internal static float abs(float _X)
    {
        return (float)Math.Abs(_X);
    }

    internal static float sqrt(float _X)
    {
        return (float)Math.Sqrt(_X);
    }

    /// <summary>
    /// Copies one 16-bit character from _Right to _Left.
    /// </summary>
    internal static unsafe void anj(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ank(int* _Left, int* _Right)
    {
        // Compares the two pointed-to ints by value.
        return (byte)(*(int*)_Left == *(int*)_Right ? 1 : 0) != 0;
    }

    internal static int anl()
    {
        return -1;
    }

    internal static unsafe void anm(DownSamplingState* self)
    {
    }

    /// <summary>
    /// Always runs aix on self; bit 0 of flags also frees the object, so flags 1 gives cleanup plus
    /// release while flags 0 gives cleanup only, and the returned address is the same either way.
    /// </summary>
    internal static unsafe void* ans(CAudioPlayer* self, uint flags)
    {
        aix(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    internal static unsafe void ant(CAudioSync* self)
    {
        // Each matrix handle is freed and its slot zeroed at once, so running this again hands
        // DeleteFloatMatrix 0 rather than a freed handle.
        DeleteFloatMatrix(*(int*)((int)self + 5800432));
        *(int*)((int)self + 5800432) = 0;
        DeleteFloatMatrix(*(int*)((int)self + 5800440));
        *(int*)((int)self + 5800440) = 0;
        DeleteFloatMatrix(*(int*)((int)self + 5800428));
        *(int*)((int)self + 5800428) = 0;
        DeleteFloatMatrix(*(int*)((int)self + 5800436));
        *(int*)((int)self + 5800436) = 0;
        CAudioSync* _Pnext;
        // Two runs of four 4-byte slots follow; the second starts 16 bytes after the first, so
        // together they cover eight adjacent slots from offset 4876812, the same slots any zeroes.
        CAudioSync* _Ptr = (CAudioSync*)((int)self + 4876812);
        uint _Ncols;
        uint _Mcols = 4u;
        do
        {
            DeleteFloatMatrix(*(int*)_Ptr);
            *(int*)_Ptr = 0;
            _Ptr = (CAudioSync*)((int)_Ptr + 4);
            _Mcols = _Mcols - 1u;
        } while (_Mcols > 0u);
        _Pnext = (CAudioSync*)((int)self + 4876828);
        _Ncols = 4u;
        do
        {
            DeleteFloatMatrix(*(int*)_Pnext);
            *(int*)_Pnext = 0;
            _Pnext = (CAudioSync*)((int)_Pnext + 4);
            _Ncols = _Ncols - 1u;
        } while (_Ncols > 0u);
    }

    /// <summary>
    /// Clears offsets 16 and 20 and then runs ajt with false, the same setup ajd performs, treating
    /// self as that buffer type.
    /// </summary>
    internal static unsafe REFERENCE_INFO* anv(REFERENCE_INFO* self)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        ajt((std.bt*)self, false, 0u);
        return self;
    }

    internal static unsafe void anw(REFERENCE_INFO* self)
    {
        ajt((std.bt*)self, true, 0u);
    }

    /// <summary>
    /// bpd handles the leading part shared with the buffer type, then the four ints at offsets 24
    /// to 36 are copied one by one.
    /// </summary>
    internal static unsafe REFERENCE_INFO* anx(REFERENCE_INFO* self, REFERENCE_INFO* other)
    {
        bpd((std.bt*)self, (std.bt*)other);
        *(int*)((int)self + 24) = *(int*)((int)other + 24);
        *(int*)((int)self + 28) = *(int*)((int)other + 28);
        *(int*)((int)self + 32) = *(int*)((int)other + 32);
        *(int*)((int)self + 36) = *(int*)((int)other + 36);
        return self;
    }

    /// <summary>
    /// Sets every field the other CAudioSync helpers read: the state at offset 4 and the sentence
    /// count at 5802628 start at 0, offsets 276 and 280 start at -1, the floats at 5802508 and
    /// 5802512 start at 1, and the matrix slots that ant frees start at 0. Offsets 620 and 4876636
    /// receive addresses inside this same object, self + 624 and self + 2400624, so a byte-for-byte
    /// copy of the object would keep pointing into the original.
    /// </summary>
    internal static unsafe void any(CAudioSync* self)
    {
        *(int*)((int)self + 12) = 0;
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        *(int*)((int)self + 5998896) = 0;
        *(int*)((int)self + 76) = 0;
        *(sbyte*)((int)self + 88) = 0;
        *(int*)((int)self + 284) = 0;
        *(sbyte*)((int)self + 80) = 0;
        *(int*)((int)self + 5802628) = 0;
        *(int*)((int)self + 96) = 0;
        *(int*)((int)self + 100) = 0;
        *(int*)((int)self + 276) = -1;
        *(int*)((int)self + 280) = -1;
        *(sbyte*)((int)self + 0) = 0;
        *(sbyte*)((int)self + 4922480) = 1;
        *(sbyte*)((int)self + 4922488) = 0;
        *(int*)((int)self + 5998892) = 0;
        *(int*)((int)self + 92) = 0;
        *(int*)((int)self + 64) = 0;
        *(int*)((int)self + 68) = 0;
        *(sbyte*)((int)self + 74) = 0;
        *(int*)((int)self + 4922492) = 0;
        *(int*)((int)self + 5215140) = 0;
        *(int*)((int)self + 4922496) = 0;
        *(int*)((int)self + 5215144) = 0;
        *(int*)((int)self + 5800432) = 0;
        *(int*)((int)self + 5800428) = 0;
        *(int*)((int)self + 4) = 0;
        *(sbyte*)((int)self + 8) = 0;
        *(int*)((int)self + 620) = (int)self + 624;
        *(int*)((int)self + 4876636) = (int)self + 2400624;
        *(int*)((int)self + 4876812) = 0;
        *(int*)((int)self + 4876828) = 0;
        *(int*)((int)self + 4876816) = 0;
        *(int*)((int)self + 4876832) = 0;
        *(int*)((int)self + 4876820) = 0;
        *(int*)((int)self + 4876836) = 0;
        *(int*)((int)self + 4876824) = 0;
        *(int*)((int)self + 4876840) = 0;
        *(int*)((int)self + 5802504) = 0;
        *(float*)((int)self + 5802508) = 1f;
        *(float*)((int)self + 5802512) = 1f;
        *(int*)((int)self + 5802516) = 0;
        *(float*)((int)self + 5802520) = 0f;
        *(int*)((int)self + 5802524) = 0;
        *(float*)((int)self + 5802528) = 0f;
        *(float*)((int)self + 5802532) = 0f;
        *(float*)((int)self + 5802536) = 0f;
        *(int*)((int)self + 5802540) = 0;
    }

    /// <summary>
    /// Returns the index of the first sentence whose window contains slaveSampleCounter, or -1 when
    /// none matches.
    /// </summary>
    internal static unsafe int aob(CAudioSync* self, int slaveSampleCounter, MeasurementMethod method)
    {
        int index;
        CAudioSync* startEntry;
        CAudioSync* lengthEntry;
        int start;
        int sentenceCount;
        int returnValue = -1;
        // Only methods 1 and 4 search; any other method returns -1 at once.
        if ((MeasurementMethod)1 == method || (MeasurementMethod)4 == method)
        {
            index = 0;
            sentenceCount = *(int*)((int)self + 5802628);
            if (0 < sentenceCount)
            {
                // Start values are read at a 4-byte stride while lengths are read at a 16-byte
                // stride, so the two tables advance at different rates for the same index.
                startEntry = (CAudioSync*)((int)self + 4876672);
                lengthEntry = (CAudioSync*)((int)self + 5802632);
                do
                {
                    start = *(int*)startEntry;
                    // The window runs from start to start + 2 * length + 4354; with start 1000 and
                    // length 100 it covers 1000 through 5554, both ends included.
                    if (start <= slaveSampleCounter && slaveSampleCounter <= *(int*)lengthEntry * 2 + start + 4354)
                    {
                        returnValue = index;
                        break;
                    }

                    index = index + 1;
                    startEntry = (CAudioSync*)((int)startEntry + 4);
                    lengthEntry = (CAudioSync*)((int)lengthEntry + 16);
                } while (index < sentenceCount);
            }
        }

        return returnValue;
    }

    /// <summary>
    /// Adds 0.1 to the distance of every sentence except deadReckoningSentence; distance must hold
    /// at least as many floats as the sentence count.
    /// </summary>
    internal static unsafe void aoc(CAudioSync* self, int deadReckoningSentence, float* distance, int syncState, MeasurementMethod usedMeasurementMethod)
    {
        int offset;
        // With syncState 0 and method 4 the sentence is forced to 0; otherwise a negative sentence
        // leaves distance unchanged.
        if (syncState == 0 && usedMeasurementMethod == (MeasurementMethod)4)
        {
            deadReckoningSentence = 0;
        }
        else
        {
            if (deadReckoningSentence < 0)
            {
                return;
            }
        }

        int i;
        int sentenceCount = *(int*)((int)self + 5802628);
        // An index at or beyond the sentence count also leaves distance unchanged.
        if (deadReckoningSentence >= sentenceCount)
        {
            return;
        }

        i = 0;
        if (0 >= sentenceCount)
        {
            return;
        }

        // With 3 sentences and sentence 1, entries 0 and 2 grow by 0.1 and entry 1 is untouched;
        // the loop rereads the count at offset 5802628 on each pass.
        do
        {
            if (deadReckoningSentence != i)
            {
                offset = i * 4;
                *(float*)(offset + (int)distance) = (float)(*(float*)(offset + (int)distance) + 0.10000000149011612);
            }

            i = i + 1;
        } while (i < *(int*)((int)self + 5802628));
    }

    /// <summary>
    /// Same pattern as ans: bga always runs, and bit 0 of flags also frees self.
    /// </summary>
    internal static unsafe void* aoe(CPCMFrame* self, uint flags)
    {
        bga(self);
        if ((flags & 1u) != 0u)
        {
            delete((void*)self);
        }

        return (void*)self;
    }

    /// <summary>
    /// The state lives at offset 4, which any sets to 0 and aol reads back.
    /// </summary>
    internal static unsafe void aok(CAudioSync* self, AudioSyncState_enum state)
    {
        *(int*)((int)self + 4) = (int)state;
    }

    internal static unsafe AudioSyncState_enum aol(CAudioSync* self)
    {
        return (AudioSyncState_enum)(*(int*)((int)self + 4));
    }

    internal static unsafe CAudioSync.CAudioStream* aop(CAudioSync.CAudioStream* self)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Resets the field at offset 0 and records the sync handler at offset 4.
    /// </summary>
    internal static unsafe void aoq(CAudioSync.CAudioStream* self, CAudioSync* pSyncHandler)
    {
        *(int*)self = 0;
        *(int*)((int)self + 4) = (int)pSyncHandler;
    }

    internal static unsafe uint aor(CAudioSync.CAudioStream* self)
    {
        return (uint)(*(int*)self);
    }

    /// <summary>
    /// Hands back, through the two out parameters, pointers to the most recent samples of each
    /// buffer.
    /// </summary>
    internal static unsafe void aox(CAudioSync* self, int NoOfNBSamplesToUse, float** NBRecording, float** WBRecording)
    {
        CAudioSync* nbBuffer = (CAudioSync*)((int)self + 4000624);
        // The narrow buffer holds 49000 floats starting at offset 4000624; it goes to vrotatersf
        // with a count of 48999 minus the write position at 4922496, and then to vaddalphaf with
        // the negated float at 4922472.
        vrotatersf(49000, 48999 - *(int*)((int)self + 4922496), (float*)nbBuffer, *(int*)((int)self + 4922492), 1, 1);
        vaddalphaf(49000, *(float*)((int)self + 4922472) * -1f, (float*)nbBuffer);
        *(int*)NBRecording = (1049156 - NoOfNBSamplesToUse) * 4 + (int)self;
        // The wide buffer holds 98000 floats from offset 4292624 and goes through the same two
        // steps using its own position at 5215144.
        CAudioSync* wbBuffer = (CAudioSync*)((int)self + 4292624);
        vrotatersf(98000, 97999 - *(int*)((int)self + 5215144), (float*)wbBuffer, *(int*)((int)self + 5215140), 1, 1);
        vaddalphaf(98000, *(float*)((int)self + 4922472) * -1f, (float*)wbBuffer);
        *(int*)WBRecording = (585578 - NoOfNBSamplesToUse) * 8 + (int)self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool aoy(CAudioSync* self, short* NBSampleBuf, short* WBSampleBuf)
    {
        bool _V0 = false;
        CAudioSync* wbPosition = (CAudioSync*)((int)self + 5215144);
        CAudioSync* wbBuffer = (CAudioSync*)((int)self + 5215140);
        // Writes to the narrow buffer base at 4922492 plus the position times 4, that is at the
        // current float index.
        ShortToFloat(40, *(int*)((int)self + 4922496) * 4 + *(int*)((int)self + 4922492), NBSampleBuf);
        // When no wide samples are given, the 80 wide slots are filled with 1 instead, so the wide
        // position still advances in step.
        if (WBSampleBuf != null)
        {
            ShortToFloat(80, *(int*)wbPosition * 4 + *(int*)wbBuffer, WBSampleBuf);
        }
        else
        {
            vfillf(80, 1f, *(int*)wbPosition * 4 + *(int*)wbBuffer);
        }

        *(int*)((int)self + 4922496) = *(int*)((int)self + 4922496) + 40;
        int nbStart;
        int wbStart;
        // 49000 / 40 = 1225 calls bring the narrow position back to 0; the wide side, at 98000 /
        // 80, also wraps after 1225 calls, so both wrap together when they start together.
        if (*(int*)((int)self + 4922496) >= 49000)
        {
            *(int*)((int)self + 4922496) = 0;
            _V0 = true;
            nbStart = *(int*)((int)self + 4922492);
            // The two areas are the 160 floats just before the buffer start (640 bytes) and the
            // last 160 floats of the buffer (195360 bytes = 48840 floats in).
            vcopyf(160, nbStart - 640, nbStart + 195360);
        }

        *(int*)wbPosition = *(int*)wbPosition + 80;
        if (*(int*)wbPosition >= 98000)
        {
            *(int*)wbPosition = 0;
            _V0 = true;
            wbStart = *(int*)wbBuffer;
            // Same step for the wide buffer: the 320 floats before its start and its last 320
            // floats, 390720 bytes = 97680 floats in.
            vcopyf(320, wbStart - 1280, wbStart + 390720);
        }

        return _V0;
    }

    /// <summary>
    /// Sets the flag byte at 4922481 and records time at 4922484.
    /// </summary>
    internal static unsafe void apa(CAudioSync* self, uint time)
    {
        *(sbyte*)((int)self + 4922481) = 1;
        *(int*)((int)self + 4922484) = (int)time;
    }

    internal static unsafe void apb(CAudioSync* self)
    {
    }

    internal static unsafe void apc(CAudioSync* self)
    {
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.bt* ajd(std.bt* self, std.bt* _Right)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        ajt(self, false, 0u);
        // After the reset, the four-argument ajr receives _Right with offset 0 and count
        // uint.MaxValue.
        ajr(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    internal static unsafe std.bt* ajd(std.bt* self)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        ajt(self, false, 0u);
        return self;
    }

    /// <summary>
    /// Same reset as ajd before aqg takes its contents from _Right.
    /// </summary>
    internal static unsafe std.bt* bpc(std.bt* self, std.bt* _Right)
    {
        *(int*)((int)self + 16) = 0;
        *(int*)((int)self + 20) = 0;
        ajt(self, false, 0u);
        aqg(self, _Right);
        return self;
    }

    internal static unsafe std.bt* apg(std.bt* self, std.bt* _Right)
    {
        // Self-assignment skips both steps and returns self unchanged; only distinct objects go
        // through ajt with true followed by aqg.
        if (self != _Right)
        {
            ajt(self, true, 0u);
            aqg(self, _Right);
        }

        return self;
    }
}
